/*
 * Maps a sequence of an integer version followed by an octet-string initialisation vector. Sizing
 * and encoding walk the two fields in the same order and require both. Decoding reads them back in
 * that order. The setters accept each field in several raw forms and wrap them into the ASN.1
 * types. Each setter returns this for chaining.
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
	using br.com.prinodor.math;

	public partial class RC2CBCParameter : ASN1Sequence
	{
		private ASN1Integer rc2ParameterVersion;
		private ASN1OctetString iv;
		
		/// <summary>
		/// Sums the version's and the IV's encoded sizes after recomputing each one. For example,
		/// an integer of 3 bytes and an 8-byte IV encoded as 10 bytes give 13. A null field throws
		/// a RuntimeException.
		/// </summary>
		public override void recalculateContentSize(ASN1Encoder encoder)
		{
			int size = 0;
			if (this.rc2ParameterVersion == null)
				throw new java.lang.RuntimeException("Campo rc2ParameterVersion nao pode ser nulo");
			this.rc2ParameterVersion._recalculateSize(encoder);

			size += this.rc2ParameterVersion.get_Size();
			if (this.iv == null)
				throw new java.lang.RuntimeException("Campo iv nao pode ser nulo");
			this.iv._recalculateSize(encoder);

			size += this.iv.get_Size();

			set_ContentSize(size);
		}

		/// <summary>
		/// Emits the fields in the same order used for sizing. A missing field raises
		/// EncodingException.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(ASN1Encoder encoder)
		{
			if (this.rc2ParameterVersion == null)
				throw new ASN1EncodingException("Campo rc2ParameterVersion nao pode ser nulo");
			this.rc2ParameterVersion._encode(encoder);

			if (this.iv == null)
				throw new ASN1EncodingException("Campo iv nao pode ser nulo");
			this.iv._encode(encoder);
		}

		/// <summary>
		/// Reads the version and then the IV, ignoring length. An existing child object is reused
		/// when present; otherwise a new one is created first.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(ASN1Decoder decoder, int length)
		{
			if (this.rc2ParameterVersion == null)
				this.rc2ParameterVersion = new ASN1Integer();
			this.rc2ParameterVersion._decode(decoder);

			if (this.iv == null)
				this.iv = new ASN1OctetString();
			this.iv._decode(decoder);
		}

		/// <summary>
		/// Multi-line dump. Each present field is printed with one extra indent level, and an
		/// absent field prints a null line.
		/// </summary>
		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq RC2CBCParameter : \n").ToString());
			if (this.rc2ParameterVersion != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  rc2ParameterVersion :").ToString());
				this.rc2ParameterVersion.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   rc2ParameterVersion : null\n").ToString());
			if (this.iv != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  iv :").ToString());
				this.iv.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   iv : null\n").ToString());
		}

		/// <summary>
		/// Builds a new ASN1Integer from the argument's value, so the field is not the caller's
		/// object.
		/// </summary>
		public new virtual RC2CBCParameter setRc2ParameterVersion(ASN1Integer rc2ParameterVersion)
		{
			if (rc2ParameterVersion == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em rc2ParameterVersion");

			this.rc2ParameterVersion = new ASN1Integer(rc2ParameterVersion.getValue());
			return this;
		}

		public new virtual RC2CBCParameter setRc2ParameterVersion(BigInteger rc2ParameterVersion)
		{
			if ((object)rc2ParameterVersion == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em rc2ParameterVersion");

			this.rc2ParameterVersion = new ASN1Integer(rc2ParameterVersion);
			return this;
		}

		/// <summary>
		/// A long cannot be null, so this overload has no null check.
		/// </summary>
		public new virtual RC2CBCParameter setRc2ParameterVersion(long rc2ParameterVersion)
		{
			this.rc2ParameterVersion = new ASN1Integer(rc2ParameterVersion);
			return this;
		}

		public new virtual ASN1Integer getRc2ParameterVersion()
		{
			return rc2ParameterVersion;
		}

		/// <summary>
		/// Unlike the other IV setters, this one stores the given ASN1OctetString object itself.
		/// </summary>
		public new virtual RC2CBCParameter setIv(ASN1OctetString iv)
		{
			if (iv == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");

			this.iv = iv;
			return this;
		}

		/// <summary>
		/// The byte-array, ASN1Object and ByteSource overloads each reject null, then wrap the
		/// argument in a new ASN1OctetString. The ASN1Object form declares EncodingException.
		/// </summary>
		public new virtual RC2CBCParameter setIv(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");

			this.iv = new ASN1OctetString(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public new virtual RC2CBCParameter setIv(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");

			this.iv = new ASN1OctetString(@object);
			return this;
		}

		public new virtual RC2CBCParameter setIv(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");

			this.iv = new ASN1OctetString(byteSource);
			return this;
		}

		public new virtual ASN1OctetString getIv()
		{
			return iv;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}


		
	}
}
