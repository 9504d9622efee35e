using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	/// <summary> Implementa\uFFFDo parcial do visitor para a classe PKIX1Algorithms88.
	/// 
	///  As implementa\uFFFDes definidas na classe devem simplesmente chamar os visitors dos campos da classe.
	/// 
	/// </summary>
	/// <seealso cref="PKIX1Algorithms88Visitor">
	/// </seealso>
    public class PKIX1Algorithms88AbstractVisitor : PKIX1Algorithms88Visitor   
	{
		/// <summary> Visita a entidade ECPVer.
		/// 
		/// </summary>
		/// <param name="object">a entidadae ECPVer
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(ECPVer @object)
		{
		}

		/// <summary> Visita a entidade ECParameters.
		/// 
		/// </summary>
		/// <param name="object">a entidadae ECParameters
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(ECParameters @object)
		{
			// Visits the version, field, curve and base in that order; subclasses that record
			// output see them in this sequence.
			@object.getVersion().accept(this);
			@object.getFieldID().accept(this);
			@object.getCurve().accept(this);
			@object.getBase().accept(this);
		}

		/// <summary> Visita a entidade DomainParameters.
		/// 
		/// </summary>
		/// <param name="object">a entidadae DomainParameters
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(DomainParameters @object)
		{
			// Validation parameters are optional and visited only when present.
			if (@object.hasValidationParms())
				@object.getValidationParms().accept(this);
		}

		/// <summary> Visita a entidade DSAPublicKey.
		/// 
		/// </summary>
		/// <param name="object">a entidadae DSAPublicKey
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(DSAPublicKey @object)
		{
		}
		/// <summary> Visita a entidade Trinomial.
		/// 
		/// </summary>
		/// <param name="object">a entidadae Trinomial
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(Trinomial @object)
		{
		}
		/// <summary> Visita a entidade ECDSASigValue.
		/// 
		/// </summary>
		/// <param name="object">a entidadae ECDSASigValue
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(ECDSASigValue @object)
		{
		}
		/// <summary> Visita a entidade Pentanomial.
		/// 
		/// </summary>
		/// <param name="object">a entidadae Pentanomial
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(Pentanomial @object)
		{
		}
		/// <summary> Visita a entidade DssSigValue.
		/// 
		/// </summary>
		/// <param name="object">a entidadae DssSigValue
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(DssSigValue @object)
		{
		}
		/// <summary> Visita a entidade CharacteristicTwo.
		/// 
		/// </summary>
		/// <param name="object">a entidadae CharacteristicTwo
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(CharacteristicTwo @object)
		{
		}
		/// <summary> Visita a entidade Curve.
		/// 
		/// </summary>
		/// <param name="object">a entidadae Curve
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(Curve @object)
		{
			// Visits the curve coefficients a then b.
			@object.getA().accept(this);
			@object.getB().accept(this);
		}
		/// <summary> Visita a entidade KEAParmsId.
		/// 
		/// </summary>
		/// <param name="object">a entidadae KEAParmsId
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(KEAParmsId @object)
		{
		}
		/// <summary> Visita a entidade FieldID.
		/// 
		/// </summary>
		/// <param name="object">a entidadae FieldID
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(FieldID @object)
		{
		}
		/// <summary> Visita a entidade FieldElement.
		/// 
		/// </summary>
		/// <param name="object">a entidadae FieldElement
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(FieldElement @object)
		{
		}
		/// <summary> Visita a entidade ValidationParms.
		/// 
		/// </summary>
		/// <param name="object">a entidadae ValidatiomParms
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(ValidationParms @object)
		{
		}
		/// <summary> Visita a entidade ECPoint.
		/// 
		/// </summary>
		/// <param name="object">a entidadae ECPoint
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(ECPoint @object)
		{
		}
		/// <summary> Visita a entidade EcpkParameters.
		/// 
		/// </summary>
		/// <param name="object">a entidadae EcpkParameters
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(EcpkParameters @object)
		{
			// Only choice 0 is descended into; every other choice is visited as a leaf with
			// nothing done.
			int which = @object.which();
			switch (which)
			{
				
				case 0:  @object.getEcParameters().accept(this);
					break;
			}
		}
		/// <summary> Visita a entidade DssParms.
		/// 
		/// </summary>
		/// <param name="object">a entidadae DssParms
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(DssParms @object)
		{
		}
		/// <summary> Visita a entidade DHPublicKey.
		/// 
		/// </summary>
		/// <param name="object">a entidadae DHPublicKey
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(DHPublicKey @object)
		{
		}
		/// <summary> Visita a entidade RSAPublicKey.
		/// 
		/// </summary>
		/// <param name="object">a entidadae RSAPublicKey
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(RSAPublicKey @object)
		{
		}
		/// <summary> Visita a entidade PrimeP.
		/// 
		/// </summary>
		/// <param name="object">a entidadae PrimeP
		/// </param>
		/// <exception cref="VisitorException">caso ocorra a VisitorException em alguma das chamadas internas
		/// </exception>
		public virtual void  visit(PrimeP @object)
		{
		}
	}
}
