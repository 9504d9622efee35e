namespace br.com.prinodor.pkix.x509.imp.asn1{
    using System;
    
	using br.com.prinodor.asn1;
	
    public partial class PolicyQualifierInfo:br.com.prinodor.asn1.ASN1Sequence
	{
		private PolicyQualifierId policyQualifierId;
		private ASN1Any qualifier;
		/// <summary>
		/// Both fields are mandatory, so a missing one fails here instead of yielding a sequence
		/// that could not be encoded. Each child's size is recomputed before it is summed, because
		/// get_Size returns the value from the last recalculation.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			int size=0;
			if (policyQualifierId == null)
				throw new java.lang.RuntimeException("Campo policyQualifierId nao pode ser nulo");
			policyQualifierId._recalculateSize(encoder);
			size += policyQualifierId.get_Size();
			if (qualifier == null)
				throw new java.lang.RuntimeException("Campo qualifier nao pode ser nulo");
			qualifier._recalculateSize(encoder);
			size += qualifier.get_Size();
			this.set_ContentSize(size);
		}
		
		/// <summary>
		/// Children are written in declaration order, policyQualifierId then qualifier. This order
		/// must match decodeContent, which reads them back positionally.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// This repeats the null check from recalculateContentSize so that encoding without a
			// size pass still fails with an EncodingException rather than a null dereference.
			if (policyQualifierId == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo policyQualifierId nao pode ser nulo");
			policyQualifierId._encode(encoder);
			if (qualifier == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo qualifier nao pode ser nulo");
			qualifier._encode(encoder);
		}
		
		/// <summary>
		/// Both fields are decoded unconditionally in fixed order, and length is not consulted.
		/// Existing field objects are reused and overwritten, and only null fields get fresh
		/// instances.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(Decoder decoder, int length)
		{
			if (policyQualifierId == null)
				policyQualifierId = new PolicyQualifierId();
			policyQualifierId._decode(decoder);
			if (qualifier == null)
				qualifier = new ASN1Any();
			qualifier._decode(decoder);
		}
		
        /// <summary>
        /// The null branches indent one space more than the present branches, so printed columns
        /// differ between the two cases.
        /// </summary>
        public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq PolicyQualifierInfo : \n");
			if (policyQualifierId != null)
			{
				sb.append(tab+"  policyQualifierId :");
				policyQualifierId.toString(tab+"  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab+"   policyQualifierId : null\n");
			
			if (qualifier != null)
			{
				sb.append(tab+"  qualifier :");
				qualifier.toString(tab+"  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab+"   qualifier : null\n");
			
		}
		/// <summary> Sets the value of    policyQualifierId <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>(PolicyQualifierInfo)this</code>
		/// </returns>
		/// <seealso>             #getPolicyQualifierId
		/// </seealso>
		/// <param>policyQualifierId the new value
		/// </param>
		virtual public PolicyQualifierInfo setPolicyQualifierId(ASN1ObjectIdentifier policyQualifierId)
		{
			// The identifier is rebuilt from the caller's ID instead of being stored, so later
			// changes to the argument do not reach this field.
			if (policyQualifierId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policyQualifierId");
			this.policyQualifierId = new PolicyQualifierId(policyQualifierId.getID());
			return this;
		}
		
		/// <summary> Sets the value of    policyQualifierId <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>(PolicyQualifierInfo)this</code>
		/// </returns>
		/// <seealso>             #getPolicyQualifierId
		/// </seealso>
		/// <param>policyQualifierId the new value
		/// </param>
		virtual public PolicyQualifierInfo setPolicyQualifierId(int[] oid)
		{
			// A null array is rejected here; any further checks on the array are left to the
			// PolicyQualifierId constructor.
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policyQualifierId");
			this.policyQualifierId = new PolicyQualifierId(oid);
			return this;
		}
		
		/// <summary> Sets the value of    policyQualifierId <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>(PolicyQualifierInfo)this</code>
		/// </returns>
		/// <seealso>             #getPolicyQualifierId
		/// </seealso>
		/// <param>policyQualifierId the new value
		/// </param>
		virtual public PolicyQualifierInfo setPolicyQualifierId(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policyQualifierId");
			this.policyQualifierId = new PolicyQualifierId(prefix, oid);
			return this;
		}
		
		/// <summary> Sets the value of    policyQualifierId <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>(PolicyQualifierInfo)this</code>
		/// </returns>
		/// <seealso>             #getPolicyQualifierId
		/// </seealso>
		/// <param>policyQualifierId the new value
		/// </param>
		/// <exception cref="java.lang.NumberFormatException">
		/// 
		/// </exception> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public PolicyQualifierInfo setPolicyQualifierId(System.String oid)
		{
			// The cast to object forces a reference comparison, as Java null checks on strings
			// behave. A malformed string surfaces as NumberFormatException from the constructor.
			if ((System.Object) oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policyQualifierId");
			this.policyQualifierId = new PolicyQualifierId(oid);
			return this;
		}
		
		/// <summary> Sets the value of    policyQualifierId <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>(PolicyQualifierInfo)this</code>
		/// </returns>
		/// <seealso>             #getPolicyQualifierId
		/// </seealso>
		/// <param>policyQualifierId the new value
		/// </param>
		/// <exception cref="java.lang.NumberFormatException">
		/// 
		/// </exception> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public PolicyQualifierInfo setPolicyQualifierId(ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || (System.Object) oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policyQualifierId");
			this.policyQualifierId = new PolicyQualifierId(prefix, oid);
			return this;
		}
		
		/// <summary> Gets the value of    policyQualifierId <p>
		/// 
		/// This function will return <code>this</code> for the sake of
		/// convenience to setup this object.   Example: <p>
		/// 
		/// <code>
		/// Foo f = new Foo();
		/// f.setA(new Integer(10)).setB(new Boolean(true));
		/// </code>
		/// 
		/// </summary>
		/// <returns>          returns <code>this.policyQualifierId</code>
		/// </returns>
		/// <seealso>             #setPolicyQualifierId
		/// </seealso>
		virtual public PolicyQualifierId getPolicyQualifierId()
		{
			return this.policyQualifierId;
		}
		
		/// <summary> 
		/// Copia os dados da entrada <code>qualifier</code> para o valor de   qualifier
		/// 
		/// </summary>
		/// <param>qualifier novo valor
		/// </param>
		/// <returns>          retorna <code>(PolicyQualifierInfo)this</code>
		/// </returns>
		/// <seealso cref="#getQualifier">
		/// </seealso>
		virtual public PolicyQualifierInfo setQualifier(ASN1Any qualifier)
		{
			// The qualifier is wrapped in a new ASN1Any rather than stored by reference.
			if (qualifier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em qualifier");
			this.qualifier = new ASN1Any(qualifier);
			return this;
		}
		
		/// <summary> 
		/// Copia os dados da entrada <code>qualifier</code> para o valor de   qualifier
		/// 
		/// </summary>
		/// <param>qualifier novo valor
		/// </param>
		/// <returns>          retorna <code>(PolicyQualifierInfo)this</code>
		/// </returns>
		/// <seealso cref="#getQualifier">
		/// </seealso>
		/// <exception cref="br.com.prinodor.asn1.EncodingException">
		/// 
		/// </exception> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		virtual public PolicyQualifierInfo setQualifier(ASN1Object qualifier)
		{
			// Wrapping an arbitrary ASN1Object in ASN1Any may need its encoding, hence the
			// declared EncodingException.
			if (qualifier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em qualifier");
			this.qualifier = new ASN1Any(qualifier);
			return this;
		}
		
		/// <summary> Retorna o valor de    qualifier
		/// </summary>
		/// <returns>          retorna <code>this.qualifier</code>
		/// </returns>
		/// <seealso cref="#setQualifier">
		/// </seealso>
		virtual public ASN1Any getQualifier()
		{
			return this.qualifier;
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
