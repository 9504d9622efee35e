/*
 * Maps a sequence of a KeyAgreeRecipientIdentifier choice followed by an EncryptedKey. Sizing and
 * encoding both walk the two fields in that order and require them. Decoding reads them back in
 * the same order. The encryptedKey setters accept raw bytes, an ASN1Object or a ByteSource and
 * wrap them in a new EncryptedKey. Setters return this for chaining.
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

	public partial class RecipientEncryptedKey : ASN1Sequence
	{
		/// <summary>
		/// Required choice identifying the recipient; it is encoded before encryptedKey.
		/// </summary>
		private KeyAgreeRecipientIdentifier rid;
		private EncryptedKey encryptedKey;
		
		/// <summary>
		/// Content size equals rid's encoded size plus encryptedKey's, each recomputed just before
		/// it is read. For example, 22 + 130 = 152. A null field throws a RuntimeException.
		/// </summary>
		public override void recalculateContentSize(ASN1Encoder encoder)
		{
			int size = 0;
			if (this.rid == null)
				throw new java.lang.RuntimeException("Campo rid nao pode ser nulo");
			this.rid._recalculateSize(encoder);

			size += this.rid.get_Size();
			if (this.encryptedKey == null)
				throw new java.lang.RuntimeException("Campo encryptedKey nao pode ser nulo");
			this.encryptedKey._recalculateSize(encoder);

			size += this.encryptedKey.get_Size();

			set_ContentSize(size);
		}

		/// <summary>
		/// Writes rid, then encryptedKey, matching the sizing order so the emitted bytes equal the
		/// computed content size.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(ASN1Encoder encoder)
		{
			if (this.rid == null)
				throw new ASN1EncodingException("Campo rid nao pode ser nulo");
			this.rid._encode(encoder);

			if (this.encryptedKey == null)
				throw new ASN1EncodingException("Campo encryptedKey nao pode ser nulo");
			this.encryptedKey._encode(encoder);
		}

		/// <summary>
		/// Ignores length and decodes rid and then encryptedKey. Existing child objects are reused;
		/// new ones are created only when a field is null.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(ASN1Decoder decoder, int length)
		{
			if (this.rid == null)
				this.rid = new KeyAgreeRecipientIdentifier();
			this.rid._decode(decoder);

			if (this.encryptedKey == null)
				this.encryptedKey = new EncryptedKey();
			this.encryptedKey._decode(decoder);
		}

		/// <summary>
		/// The children are printed through their ASN1Choice and ASN1OctetString toString methods,
		/// indented one step deeper than the header.
		/// </summary>
		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq RecipientEncryptedKey : \n").ToString());
			if (this.rid != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  rid :").ToString());
				((ASN1Choice)this.rid).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   rid : null\n").ToString());
			if (this.encryptedKey != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  encryptedKey :").ToString());
				((ASN1OctetString)this.encryptedKey).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   encryptedKey : null\n").ToString());
		}

		/// <summary>
		/// Stores the given choice object directly. Null is rejected.
		/// </summary>
		public new virtual RecipientEncryptedKey setRid(KeyAgreeRecipientIdentifier rid)
		{
			if (rid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em rid");

			this.rid = rid;
			return this;
		}

		public new virtual KeyAgreeRecipientIdentifier getRid()
		{
			return rid;
		}

		public new virtual RecipientEncryptedKey setEncryptedKey(EncryptedKey encryptedKey)
		{
			if (encryptedKey == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedKey");

			this.encryptedKey = encryptedKey;
			return this;
		}

		/// <summary>
		/// These overloads wrap raw forms in a new EncryptedKey after rejecting null. The
		/// ASN1Object form can raise EncodingException.
		/// </summary>
		public new virtual RecipientEncryptedKey setEncryptedKey(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedKey");

			this.encryptedKey = new EncryptedKey(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public new virtual RecipientEncryptedKey setEncryptedKey(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedKey");

			this.encryptedKey = new EncryptedKey(@object);
			return this;
		}

		public new virtual RecipientEncryptedKey setEncryptedKey(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedKey");

			this.encryptedKey = new EncryptedKey(byteSource);
			return this;
		}

		public new virtual EncryptedKey getEncryptedKey()
		{
			return encryptedKey;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}


		
	}
}
