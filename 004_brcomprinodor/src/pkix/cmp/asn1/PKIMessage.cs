/*
 * Models a CMP message as an ASN.1 SEQUENCE with a required header and body, followed by optional
 * protection and extraCerts, each carried under an explicit context-specific tag. Sizing, encoding
 * and decoding all walk the fields in the same fixed order: header, body, protection, extraCerts.
 * Those three methods must therefore stay in step if a field is added or moved.
 * recalculateContentSize and encodeContent refuse a null header or body, and simply skip the
 * optional fields when they are null. decodeContent fills existing field objects or creates new
 * ones, and decides whether the optional fields are present from the remaining length or the next
 * tag.
 */
using System;

using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public partial class PKIMessage : br.com.prinodor.asn1.ASN1Sequence
	{
        /// <summary>protection [0] and extraCerts [1], both EXPLICIT (RFC 4210).</summary>
        public static readonly br.com.prinodor.asn1.Tag PROTECTION_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        public static readonly br.com.prinodor.asn1.Tag EXTRA_CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);

		/// <summary>
		/// Required field: recalculateContentSize and encodeContent throw when it is null, and
		/// setHeader refuses null.
		/// </summary>
		private br.com.prinodor.pkix.cmp.asn1.PKIHeader header;
		private br.com.prinodor.pkix.cmp.asn1.PKIBody body;
		/// <summary>
		/// Optional field: when null, it is left out of both the size and the encoding.
		/// </summary>
		private br.com.prinodor.pkix.cmp.asn1.PKIProtection protection;
		/// <summary>
		/// Optional like protection, and written under EXTRA_CERTS_TAG when present.
		/// </summary>
		private br.com.prinodor.pkix.cmp.asn1.ExtraCerts extraCerts;
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Running total of get_Size for each present child, taken after that child has
			// recalculated itself; the total is stored as this sequence's content size at the end.
			int a = 0;
			if (header == null) throw new RuntimeException("Campo header nao pode ser nulo");
			((ASN1Object) header)._recalculateSize(encoder);
			a += ((ASN1Object) header).get_Size();
			if (body == null) throw new RuntimeException("Campo body nao pode ser nulo");
			((ASN1Object) body)._recalculateSize(encoder);
			a += ((ASN1Object) body).get_Size();
			// Sized with the same explicit flag and tag that encodeContent uses, so the counted
			// size matches what is written.
			if (protection != null)
			{
				((ASN1Object) protection).recalculateSize(encoder, true, PKIMessage.PROTECTION_TAG);
				a += ((ASN1Object) protection).get_Size();
			}
			if (extraCerts != null)
			{
				((ASN1Object) extraCerts).recalculateSize(encoder, true, PKIMessage.EXTRA_CERTS_TAG);
				a += ((ASN1Object) extraCerts).get_Size();
			}
			((ASN1Object) this).set_ContentSize(a);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// Same null checks as in recalculateContentSize, but raised here as EncodingException
			// rather than RuntimeException.
			if (header == null) throw new EncodingException("Campo header nao pode ser nulo");
			((ASN1Object) header)._encode(encoder);
			if (body == null) throw new EncodingException("Campo body nao pode ser nulo");
			((ASN1Object) body)._encode(encoder);
			// Optional fields are written only when set, after header and body, matching the order
			// used when sizing and decoding.
			if (protection != null) ((ASN1Object) protection).encode(encoder, true, PKIMessage.PROTECTION_TAG);
			if (extraCerts != null) ((ASN1Object) extraCerts).encode(encoder, true, PKIMessage.EXTRA_CERTS_TAG);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// End offset of this sequence's content; for example, a start at position 100 with
			// length 50 gives 150. When length is negative this bound is not used, and only an
			// end-of-content tag stops the sequence.
			int a = decoder.getPosition() + length;
			// An existing field object is reused and decoded into; a fresh object is created only
			// when the field is null.
			if (header == null) header = new PKIHeader();
			((ASN1Object) header)._decode(decoder);
			if (body == null) body = new PKIBody();
			((ASN1Object) body)._decode(decoder);
			// Because && binds tighter than ||, this reads as (length known and end reached) or
			// (next tag is end-of-content). In the example above, reaching position 150 after the
			// body means both optional fields are absent, and peekTag is not called at all.
			if (length >= 0 && decoder.getPosition() >= a || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				protection = null;
				extraCerts = null;
			}
			else
			{
				// If the next tag is anything other than PROTECTION_TAG, protection is absent, and
				// that same element is then tested as extraCerts below.
				if (decoder.peekTag().Equals(PKIMessage.PROTECTION_TAG))
				{
					if (protection == null) protection = new PKIProtection();
					((ASN1Object) protection).decode(decoder, true, PKIMessage.PROTECTION_TAG);
				}
				else protection = null;
				// The bounds check is repeated because decoding protection may have consumed the
				// rest of the content.
				if (length >= 0 && decoder.getPosition() >= a || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) extraCerts = null;
				else if (decoder.peekTag().Equals(PKIMessage.EXTRA_CERTS_TAG))
				{
					if (extraCerts == null) extraCerts = new ExtraCerts();
					((ASN1Object) extraCerts).decode(decoder, true, PKIMessage.EXTRA_CERTS_TAG);
				}
				else extraCerts = null;
			}
		}
		/// <summary>
		/// Writes a nested dump: each present field is printed by its own toString with the indent
		/// grown by two spaces, and each absent field is printed as "null" on its own line.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq PKIMessage : \n").ToString());
			if (header != null)
			{
				sb.append(new StringBuffer().append(tab).append("  header :").ToString());
				header.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   header : null\n").ToString());
			if (body != null)
			{
				sb.append(new StringBuffer().append(tab).append("  body :").ToString());
				((ASN1Choice) body).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   body : null\n").ToString());
			if (protection != null)
			{
				sb.append(new StringBuffer().append(tab).append("  protection :").ToString());
				((CommomBitString) protection).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   protection : null\n").ToString());
			if (extraCerts != null)
			{
				sb.append(new StringBuffer().append(tab).append("  extraCerts :").ToString());
				((ASN1SequenceOf) extraCerts).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   extraCerts : null\n").ToString());
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessage setHeader(br.com.prinodor.pkix.cmp.asn1.PKIHeader header)
		{
			// Null is refused because the field is required, and there is no removeHeader.
			if (header == null) throw new IllegalArgumentException("Valor nulo nao aceito em header");
			this.header = header;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIHeader getHeader()
		{
			return header;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessage setBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body)
		{
			if (body == null) throw new IllegalArgumentException("Valor nulo nao aceito em body");
			this.body = body;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIBody getBody()
		{
			return body;
		}
		/// <summary>
		/// Accepts null, which has the same effect as removeProtection.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessage setProtection(br.com.prinodor.pkix.cmp.asn1.PKIProtection protection)
		{
			this.protection = protection;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIProtection getProtection()
		{
			return protection;
		}
		/// <summary>
		/// True exactly when protection is non-null, which is also exactly when it will be encoded.
		/// </summary>
		public virtual bool hasProtection()
		{
			int a;
			if (protection == null) a = 0;
			else a = 1;
			return a != 0;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessage removeProtection()
		{
			protection = null;
			return this;
		}
		/// <summary>
		/// Accepts null, which has the same effect as removeExtraCerts.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessage setExtraCerts(br.com.prinodor.pkix.cmp.asn1.ExtraCerts extraCerts)
		{
			this.extraCerts = extraCerts;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.ExtraCerts getExtraCerts()
		{
			return extraCerts;
		}
		public virtual bool hasExtraCerts()
		{
			int a;
			if (extraCerts == null) a = 0;
			else a = 1;
			return a != 0;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessage removeExtraCerts()
		{
			extraCerts = null;
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Double dispatch: calls the visitor overload for PKIMessage.
			visitor.visit(this);
		}
		public PKIMessage() : base()
		{
		}
	}
}
