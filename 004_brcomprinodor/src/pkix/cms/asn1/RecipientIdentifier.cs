/*
 * Maps a two-way ASN.1 choice between an IssuerAndSerialNumber and a SubjectKeyIdentifier. Index 0
 * is the untagged first alternative and index 1 is the second, registered under context-specific
 * tag 0. A static tag map connects incoming tags to those indexes. Setters store an alternative by
 * index, getters cast the current object, and the isX checks compare which().
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	using System.Runtime.CompilerServices;
	using global::com.ms.vjsharp.cor;
	using ASN1Decoder = br.com.prinodor.asn1.Decoder;
	using ASN1DecodingException = br.com.prinodor.asn1.DecodingException;
	using ASN1Encoder = br.com.prinodor.asn1.Encoder;
	using ASN1EncodingException = br.com.prinodor.asn1.EncodingException;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using ASN1Set = br.com.prinodor.asn1.ASN1Set;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using ASN1VisitorException = br.com.prinodor.asn1.VisitorException;

	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.imp.asn1;

	public partial class RecipientIdentifier : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// One entry per alternative, in index order. Entry 0 uses default settings. Entry 1 pairs
		/// a false flag with context-specific tag 0, the same values passed when filling the map.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)) };

		/// <summary>
		/// Fills _map so a peeked tag resolves to index 0 for IssuerAndSerialNumber or index 1 for
		/// SubjectKeyIdentifier. These indexes must match the set_Object and which() values used
		/// below.
		/// </summary>
		static RecipientIdentifier()
		{
			new IssuerAndSerialNumber()._fillTagMap(_map, 0);
			new SubjectKeyIdentifier().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
		}

		public RecipientIdentifier() : base(_map, _info)
		{
		}

		public new virtual RecipientIdentifier setIssuerAndSerialNumber(IssuerAndSerialNumber issuerAndSerialNumber)
		{
			if (issuerAndSerialNumber == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber");

			this.set_Object(0, issuerAndSerialNumber);
			return this;
		}

		/// <summary>
		/// Casts whatever alternative is currently held. If the choice holds the other alternative
		/// the cast throws, so check isIssuerAndSerialNumber first.
		/// </summary>
		public new virtual IssuerAndSerialNumber getIssuerAndSerialNumber()
		{
			return (IssuerAndSerialNumber)this.get_Object();
		}

		public new virtual bool isIssuerAndSerialNumber()
		{
			return this.which() == 0;
		}

		public new virtual RecipientIdentifier setSubjectKeyIdentifier(SubjectKeyIdentifier subjectKeyIdentifier)
		{
			if (subjectKeyIdentifier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");

			this.set_Object(1, subjectKeyIdentifier);
			return this;
		}

		/// <summary>
		/// The byte-array, ASN1Object and ByteSource overloads build a new SubjectKeyIdentifier and
		/// select alternative 1. Each rejects null first.
		/// </summary>
		public new virtual RecipientIdentifier setSubjectKeyIdentifier(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");

			this.set_Object(1, new SubjectKeyIdentifier(bytes));
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public new virtual RecipientIdentifier setSubjectKeyIdentifier(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");

			this.set_Object(1, new SubjectKeyIdentifier(@object));
			return this;
		}

		public new virtual RecipientIdentifier setSubjectKeyIdentifier(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");

			this.set_Object(1, new SubjectKeyIdentifier(byteSource));
			return this;
		}

		public new virtual SubjectKeyIdentifier getSubjectKeyIdentifier()
		{
			return (SubjectKeyIdentifier)this.get_Object();
		}

		public new virtual bool isSubjectKeyIdentifier()
		{
			return this.which() == 1;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}

	}
}
