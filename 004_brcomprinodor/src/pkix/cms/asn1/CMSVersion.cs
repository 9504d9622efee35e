namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary>
	/// Holds the version number of a CMS structure as an ASN.1 INTEGER; it adds no rules of its own
	/// and differs from its base only in which visitor overload it reaches.
	/// </summary>
	public class CMSVersion:br.com.prinodor.asn1.ASN1Integer
	{
		
		/// <summary> Cria um instancia desta classe.</summary>
		public CMSVersion() : base()
		{
		}
		
		/// <summary> Cria um instancia desta classe, com o valor definido em
		/// value.
		/// 
		/// </summary>
		/// <param name="value">Valor para o campo desta classe.
		/// </param>
		public CMSVersion(long value) : base(value)
		{
		}
		
		/// <summary> Cria um instancia desta classe, com o valor definido em
		/// value.
		/// 
		/// </summary>
		/// <param name="value">Valor para o campo desta classe.
		/// </param>
		public CMSVersion(br.com.prinodor.math.BigInteger value) : base(value)
		{
		}
		
		/// <summary> Invoca o método visit no visitor informado, passando como
		/// parâmetro o objeto em questão.
		/// 
		/// </summary>
		/// <param name="visitor">Visitor para tratar o ASN.1 CryptographicMessageSyntax.
		/// </param>
		/// <exception cref="VisitorException">Exceção retornada pelo visitor informado durante seu processamento.
		/// 
		/// </exception>
		/// <version>$Revision: 1.1.1.1 $ $Date: 2007/04/24 21:50:25 $
		/// </version>
		/// <see> CryptographicMessageSyntaxVisitor#visit(CMSVersion)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// The static type of this is what selects the visit overload, so every subclass must
			// override accept or it is dispatched as its base type.
			visitor.visit(this);
		}
	}
}
