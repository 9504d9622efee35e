namespace br.com.prinodor.mail.smime.asn1
{
	using br.com.prinodor.asn1;
	using global::com.ms.vjsharp.cor;
	using br.com.prinodor.pkix.x509.imp.asn1;
	using br.com.prinodor.pkix.cms.asn1;
	///<remarks> Classe mapeando / generada por ASN1BuilderJ.
	/// <p>
	/// Ela é um mapeamento java de:<br>
	/// 
	/// <pre>
	/// SMIMEEncryptionKeyPreference       ::=          CHOICE            {
	/// 
	///         issuerAndSerialNumber    [0]   IssuerAndSerialNumber    ,                         -- as defined in [PKCS7]
	///         receipentKeyId           [1]   RecipientKeyIdentifier   ,                         -- as defined in [PKCS7]
	///         subjectAltKeyIdentifier  [2]   SubjectKeyIdentifier     ,                         -- as defined in [PKIX]
	/// }
	/// </pre>
	/// </p>
	/// </remarks>
	public partial class SMIMEEncryptionKeyPreference:ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2)) };

		static SMIMEEncryptionKeyPreference()
		{
			new IssuerAndSerialNumber().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new RecipientKeyIdentifier().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
			new SubjectKeyIdentifier().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
		}

		/// <summary>
		/// Passes the shared _map and _info tables to the base choice; the alternative indexes 0, 1
		/// and 2 used by the setters must agree with them.
		/// </summary>
		public SMIMEEncryptionKeyPreference():base(_map, _info)
		{
		}
		
		
		///<remarks> Coloca valor em campo issuerAndSerialNumber.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMEEncryptionKeyPreference setIssuerAndSerialNumber(IssuerAndSerialNumber issuerAndSerialNumber)
		{
			if (issuerAndSerialNumber == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber");
			// Index 0 selects issuerAndSerialNumber; isIssuerAndSerialNumber compares which() with
			// this same index.
			set_Object(0, issuerAndSerialNumber);
			return this;
		}
		
		///<remarks> Obtém o valor do campo issuerAndSerialNumber.</remarks>
		///<returns>O valor do campo issuerAndSerialNumber.
		///</returns>
		public virtual IssuerAndSerialNumber getIssuerAndSerialNumber()
		{
			// Casts whatever alternative is held; call isIssuerAndSerialNumber first, since
			// another alternative makes the cast throw.
			return (IssuerAndSerialNumber) get_Object();
		}
		
		///<remarks> Indica se campo issuerAndSerialNumber está setado.</remarks>
		///<returns>true, se campo issuerAndSerialNumber está setado.
		///</returns>
		public virtual bool isIssuerAndSerialNumber()
		{
			int selected = which();
			int issuerIndex = 0;
			
			int result;
			if (selected != issuerIndex)
				result = 0;
			else
				result = 1;
			return result != 0;
		}
		
		///<remarks> Coloca valor em campo receipentKeyId.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMEEncryptionKeyPreference setReceipentKeyId(RecipientKeyIdentifier receipentKeyId)
		{
			if (receipentKeyId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em receipentKeyId");
			// Index 1 selects receipentKeyId and replaces any alternative set before.
			set_Object(1, receipentKeyId);
			return this;
		}
		
		///<remarks> Obtém o valor do campo receipentKeyId.</remarks>
		///<returns>O valor do campo receipentKeyId.
		///</returns>
		public virtual RecipientKeyIdentifier getReceipentKeyId()
		{
			// Valid only when isReceipentKeyId is true; otherwise the cast throws.
			return (RecipientKeyIdentifier) get_Object();
		}
		
		///<remarks> Indica se campo receipentKeyId está setado.</remarks>
		///<returns>true, se campo receipentKeyId está setado.
		///</returns>
		public virtual bool isReceipentKeyId()
		{
			return (which() == 1?1:0) != 0;
		}
		
		///<remarks> Coloca valor em campo subjectAltKeyIdentifier.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMEEncryptionKeyPreference setSubjectAltKeyIdentifier(SubjectKeyIdentifier subjectAltKeyIdentifier)
		{
			if (subjectAltKeyIdentifier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectAltKeyIdentifier");
			// Index 2 selects subjectAltKeyIdentifier; every overload below stores at this index.
			set_Object(2, subjectAltKeyIdentifier);
			return this;
		}
		
		///<remarks> Coloca valor em campo subjectAltKeyIdentifier.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMEEncryptionKeyPreference setSubjectAltKeyIdentifier(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectAltKeyIdentifier");
			set_Object(2, new SubjectKeyIdentifier(bytes));
			return this;
		}
		
		///<remarks> Coloca valor em campo subjectAltKeyIdentifier.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual SMIMEEncryptionKeyPreference setSubjectAltKeyIdentifier(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectAltKeyIdentifier");
			set_Object(2, new SubjectKeyIdentifier(@object));
			return this;
		}
		
		///<remarks> Coloca valor em campo subjectAltKeyIdentifier.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMEEncryptionKeyPreference setSubjectAltKeyIdentifier(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectAltKeyIdentifier");
			set_Object(2, new SubjectKeyIdentifier(byteSource));
			return this;
		}
		
		///<remarks> Obtém o valor do campo subjectAltKeyIdentifier.</remarks>
		///<returns>O valor do campo subjectAltKeyIdentifier.
		///</returns>
		public virtual SubjectKeyIdentifier getSubjectAltKeyIdentifier()
		{
			// Valid only when isSubjectAltKeyIdentifier is true; otherwise the cast throws.
			return (SubjectKeyIdentifier) get_Object();
		}
		
		///<remarks> Indica se campo subjectAltKeyIdentifier está setado.</remarks>
		///<returns>true, se campo subjectAltKeyIdentifier está setado.
		///</returns>
		public virtual bool isSubjectAltKeyIdentifier()
		{
			return (which() == 2?1:0) != 0;
		}
		
		
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(SecureMimeMessageV3Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
