/*
 * Represents a two-way ASN.1 choice between an IssuerAndSerialNumber at index 0 and a
 * RecipientKeyIdentifier carried under context-specific tag 0 at index 1. Setters select the
 * alternative by index through set_Object, and which and the is methods report the active one.
 * Getters cast the held object, so check the matching is method first: casting a held object of
 * the other type throws InvalidCastException.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.math;

	using java.io;
	using java.lang;
	using global::com.ms.vjsharp.cor;
	using System.Runtime.CompilerServices;

	public partial class KeyAgreeRecipientIdentifier : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Entries line up with the alternative indices: entry 1 carries the same context-specific
		/// tag 0 that registers RecipientKeyIdentifier in the map below.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)) };

		/// <summary>
		/// Runs after the field initializers, so _map exists when each alternative registers its
		/// tags with its index. One map is shared by every instance.
		/// </summary>
		static KeyAgreeRecipientIdentifier()
		{
			new IssuerAndSerialNumber()._fillTagMap(_map, 0);
			new RecipientKeyIdentifier().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
		}


		public KeyAgreeRecipientIdentifier()
			: base(_map, _info)
		{
		}

		public KeyAgreeRecipientIdentifier setIssuerAndSerialNumber(IssuerAndSerialNumber issuerAndSerialNumber)
		{
			if (issuerAndSerialNumber == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber");
			}
			set_Object(0, issuerAndSerialNumber);
			return this;
		}

		public IssuerAndSerialNumber getIssuerAndSerialNumber()
		{
			return (IssuerAndSerialNumber)get_Object();
		}

		public bool isIssuerAndSerialNumber()
		{
			return which() == 0;
		}

		public KeyAgreeRecipientIdentifier setRKeyId(RecipientKeyIdentifier rKeyId)
		{
			if (rKeyId == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em rKeyId");
			}
			set_Object(1, rKeyId);
			return this;
		}

		public RecipientKeyIdentifier getRKeyId()
		{
			return (RecipientKeyIdentifier)get_Object();
		}

		public bool isRKeyId()
		{
			return which() == 1;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
