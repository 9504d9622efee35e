/*
 * Maps an ordered list whose elements are all RecipientEncryptedKey. A static tag map filled from
 * one prototype tells the base sequence-of how to recognise elements. The typed add, insert, get,
 * indexOf and remove methods forward to the base's object-based methods. The mutators return this
 * for chaining.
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

	public partial class RecipientEncryptedKeys : ASN1SequenceOf
	{
		/// <summary>
		/// Shared by every instance; filled once by the static constructor before any instance is
		/// built.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Registers the tags a RecipientEncryptedKey can start with under index 0, so every
		/// decoded element maps to that type.
		/// </summary>
		static RecipientEncryptedKeys()
		{
			new RecipientEncryptedKey()._fillTagMap(_map, 0);
		}

		
		public RecipientEncryptedKeys() : base(_map)
		{
		}

		/// <summary>
		/// Casts the base element to the element type. This matches what decoding produces and what
		/// the typed add and insert methods accept.
		/// </summary>
		public new virtual RecipientEncryptedKey get(int pos)
		{
			return (RecipientEncryptedKey)this.get_Object(pos);
		}

		public new virtual RecipientEncryptedKeys add(RecipientEncryptedKey value)
		{
			this.add_Object(value);
			return this;
		}

		public new virtual RecipientEncryptedKeys insert(int pos, RecipientEncryptedKey value)
		{
			this.insert_Object(pos, value);
			return this;
		}

		public new virtual int indexOf(RecipientEncryptedKey value)
		{
			return this.indexOf_Object(value);
		}

		public new virtual RecipientEncryptedKeys remove(RecipientEncryptedKey value)
		{
			this.remove_Object(value);
			return this;
		}

		public new virtual RecipientEncryptedKeys remove(int pos)
		{
			this.remove_Object(pos);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}

		
	}
}
