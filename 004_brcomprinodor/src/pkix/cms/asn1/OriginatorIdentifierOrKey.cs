/*
 * Represents a three-way ASN.1 CHOICE that identifies the originator: an IssuerAndSerialNumber, a
 * SubjectKeyIdentifier under context tag [0], or an OriginatorPublicKey under context tag [1]. A
 * shared tag map, filled once by the static constructor, and a parallel info array let the base
 * class match an incoming tag to alternative index 0, 1 or 2. Each setter selects its alternative
 * through set_Object with that index. which() reports the selected index, and the is... methods
 * test it.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class OriginatorIdentifierOrKey : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// The entries line up with the alternative indexes. Index 0 is untagged, and indexes 1 and
		/// 2 carry context tags [0] and [1] with the flag false; these are the same tags the static
		/// constructor registers in the map for those indexes.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)) };

		/// <summary>
		/// C# runs this once, after the static field initializers and before the first instance is
		/// built, so every constructor call receives a fully filled map. Each call below registers
		/// one alternative's tags under its own index.
		/// </summary>
		static OriginatorIdentifierOrKey()
		{
			new IssuerAndSerialNumber()._fillTagMap(_map, 0);
			new SubjectKeyIdentifier().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
			new OriginatorPublicKey().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 2);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OriginatorIdentifierOrKey"/> class.
		/// </summary>
		public OriginatorIdentifierOrKey() : base(_map, _info) { }

		public virtual OriginatorIdentifierOrKey setIssuerAndSerialNumber(IssuerAndSerialNumber issuerAndSerialNumber)
		{
			if (issuerAndSerialNumber == null)
			{
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber");
			}
			this.set_Object(0, issuerAndSerialNumber);
			return this;
		}

		/// <summary>
		/// Casts whatever alternative is currently held, so callers should check
		/// isIssuerAndSerialNumber first.
		/// </summary>
		public virtual IssuerAndSerialNumber getIssuerAndSerialNumber() { return (IssuerAndSerialNumber)get_Object(); }

        public virtual bool isIssuerAndSerialNumber() { return 0 == this.which() ? true : false; }

        public virtual OriginatorIdentifierOrKey setSubjectKeyIdentifier(SubjectKeyIdentifier subjectKeyIdentifier)
		{
			if (subjectKeyIdentifier == null)
			{
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
			}
			this.set_Object(1, subjectKeyIdentifier);
			return this;
		}

		/// <summary>
		/// This overload and the ASN1Object and ByteSource overloads below reject null, wrap the
		/// value in a new SubjectKeyIdentifier and select index 1.
		/// </summary>
		public virtual OriginatorIdentifierOrKey setSubjectKeyIdentifier(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
			}
			this.set_Object(1, new SubjectKeyIdentifier(bytes));
			return this;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual OriginatorIdentifierOrKey setSubjectKeyIdentifier(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
			}
			this.set_Object(1, new SubjectKeyIdentifier(@object));
			return this;
		}

		public virtual OriginatorIdentifierOrKey setSubjectKeyIdentifier(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
			}
			this.set_Object(1, new SubjectKeyIdentifier(byteSource));
			return this;
		}

		public virtual SubjectKeyIdentifier getSubjectKeyIdentifier() { return (SubjectKeyIdentifier)get_Object(); }

        public virtual bool isSubjectKeyIdentifier() { return 1 == this.which() ? true : false; }
        public virtual OriginatorIdentifierOrKey setOriginatorKey(OriginatorPublicKey originatorKey)
		{
			if (originatorKey == null)
			{
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em originatorKey");
			}
			this.set_Object(2, originatorKey);
			return this;
		}

		/// <summary>
		/// Like the other getters, this casts the held object without consulting which();
		/// isOriginatorKey tells whether index 2 is selected.
		/// </summary>
		public virtual OriginatorPublicKey getOriginatorKey() { return (OriginatorPublicKey)get_Object(); }

        public virtual bool isOriginatorKey() { return 2 == this.which() ? true : false; }
        /// <summary>
        /// Double dispatch to the visitor's OriginatorIdentifierOrKey overload.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
