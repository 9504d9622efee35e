/*
 * Maps a three-way ASN.1 choice. Index 0 is the untagged KeyTransRecipientInfo, index 1 is
 * KeyAgreeRecipientInfo under context-specific tag 1, and index 2 is KEKRecipientInfo under
 * context-specific tag 2. Each setter selects its alternative by index. Each getter casts the held
 * object, and each isX method compares which() with the matching index.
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

	public partial class RecipientInfo : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Per-alternative settings in index order. The tags here match the ones registered in the
		/// static constructor, which keeps encoding and decoding consistent.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2)) };

		/// <summary>
		/// Maps each alternative's tags to its index. A decoded element with context-specific tag
		/// 2, for example, selects index 2, so isKekri becomes true.
		/// </summary>
		static RecipientInfo()
		{
			new KeyTransRecipientInfo()._fillTagMap(_map, 0);
			new KeyAgreeRecipientInfo().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
			new KEKRecipientInfo().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
		}

		public RecipientInfo() : base(_map, _info)
		{
		}

		public new virtual RecipientInfo setKtri(KeyTransRecipientInfo ktri)
		{
			if (ktri == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em ktri");

			this.set_Object(0, ktri);
			return this;
		}

		/// <summary>
		/// The cast fails when another alternative is held, so call isKtri first. The same applies
		/// to getKari and getKekri.
		/// </summary>
		public new virtual KeyTransRecipientInfo getKtri()
		{
			return (KeyTransRecipientInfo)this.get_Object();
		}

		public new virtual bool isKtri()
		{
			return this.which() == 0;
		}

		public new virtual RecipientInfo setKari(KeyAgreeRecipientInfo kari)
		{
			if (kari == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em kari");

			this.set_Object(1, kari);
			return this;
		}

		public new virtual KeyAgreeRecipientInfo getKari()
		{
			return (KeyAgreeRecipientInfo)this.get_Object();
		}

		public new virtual bool isKari()
		{
			return this.which() == 1;
		}

		public new virtual RecipientInfo setKekri(KEKRecipientInfo kekri)
		{
			if (kekri == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em kekri");

			this.set_Object(2, kekri);
			return this;
		}

		public new virtual KEKRecipientInfo getKekri()
		{
			return (KEKRecipientInfo)this.get_Object();
		}

		public new virtual bool isKekri()
		{
			return this.which() == 2;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}

	}
}
