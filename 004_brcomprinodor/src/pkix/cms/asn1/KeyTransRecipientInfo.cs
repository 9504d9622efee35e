/*
 * Holds a CMS key-transport recipient entry made of four required fields and converts it to and
 * from an ASN.1 SEQUENCE. Sizing, encoding and decoding each walk version, rid,
 * keyEncryptionAlgorithm and encryptedKey in that fixed order. There are no optional or tagged
 * fields, so decoding never peeks at tags. The fluent setters reject null and return the instance,
 * and accept passes the object to the visitor's matching overload.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
using Sequence = br.com.prinodor.asn1.ASN1Sequence;

namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class KeyTransRecipientInfo : Sequence
	{
		private CMSVersion version;
		private RecipientIdentifier rid;
		private KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm;
		private EncryptedKey encryptedKey;
		/// <summary>
		/// Each field recalculates its own size before that size is added. With field sizes 3, 25,
		/// 15 and 256, the content size becomes 299. Any null field throws RuntimeException and
		/// leaves the stored content size unchanged.
		/// </summary>
		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			int num = 0;
			if (version == null)
			{
				throw new RuntimeException("Campo version nao pode ser nulo");
			}
			version._recalculateSize(encoder);
			num += version.get_Size();
			if (rid == null)
			{
				throw new RuntimeException("Campo rid nao pode ser nulo");
			}
			rid._recalculateSize(encoder);
			num += rid.get_Size();
			if (keyEncryptionAlgorithm == null)
			{
				throw new RuntimeException("Campo keyEncryptionAlgorithm nao pode ser nulo");
			}
			keyEncryptionAlgorithm._recalculateSize(encoder);
			num += keyEncryptionAlgorithm.get_Size();
			if (encryptedKey == null)
			{
				throw new RuntimeException("Campo encryptedKey nao pode ser nulo");
			}
			encryptedKey._recalculateSize(encoder);
			num += encryptedKey.get_Size();
			set_ContentSize(num);
		}

		/// <summary>
		/// Writes the four fields in the same order used for sizing. A null field raises
		/// EncodingException, after the fields before it have already gone to the encoder.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			if (version == null)
			{
				throw new EncodingException("Campo version nao pode ser nulo");
			}
			version._encode(encoder);
			if (rid == null)
			{
				throw new EncodingException("Campo rid nao pode ser nulo");
			}
			rid._encode(encoder);
			if (keyEncryptionAlgorithm == null)
			{
				throw new EncodingException("Campo keyEncryptionAlgorithm nao pode ser nulo");
			}
			keyEncryptionAlgorithm._encode(encoder);
			if (encryptedKey == null)
			{
				throw new EncodingException("Campo encryptedKey nao pode ser nulo");
			}
			encryptedKey._encode(encoder);
		}

		/// <summary>
		/// Every field is required, so each one is read unconditionally and in order. Existing
		/// child objects are reused and decoded in place, and only null ones are created first.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			if (version == null)
			{
				version = new CMSVersion();
			}
			version._decode(decoder);
			if (rid == null)
			{
				rid = new RecipientIdentifier();
			}
			rid._decode(decoder);
			if (keyEncryptionAlgorithm == null)
			{
				keyEncryptionAlgorithm = new KeyEncryptionAlgorithmIdentifier();
			}
			keyEncryptionAlgorithm._decode(decoder);
			if (encryptedKey == null)
			{
				encryptedKey = new EncryptedKey();
			}
			encryptedKey._decode(decoder);
		}

		/// <summary>
		/// Prints a header and one line per field, with each child's output indented by two extra
		/// spaces. Null fields print as "name : null", so this can be used on half-built objects.
		/// </summary>
		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq KeyTransRecipientInfo : \n").ToString());
			if (version != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  version :").ToString());
				version.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   version : null\n").ToString());
			}
			if (rid != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  rid :").ToString());
				rid.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   rid : null\n").ToString());
			}
			if (keyEncryptionAlgorithm != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  keyEncryptionAlgorithm :").ToString());
				keyEncryptionAlgorithm.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   keyEncryptionAlgorithm : null\n").ToString());
			}
			if (encryptedKey != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  encryptedKey :").ToString());
				encryptedKey.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   encryptedKey : null\n").ToString());
			}
		}

		/// <summary>
		/// Stores a new CMSVersion built from the integer's value; null raises
		/// IllegalArgumentException.
		/// </summary>
		public virtual KeyTransRecipientInfo setVersion(ASN1Integer version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version.getValue());
			return this;
		}

		public virtual KeyTransRecipientInfo setVersion(br.com.prinodor.math.BigInteger version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version);
			return this;
		}

		public virtual KeyTransRecipientInfo setVersion(long version)
		{
			this.version = new CMSVersion(version);
			return this;
		}

		public virtual CMSVersion getVersion() { return version; }

		/// <summary>
		/// rid is required, so null is refused here rather than surfacing later during sizing or
		/// encoding.
		/// </summary>
		public virtual KeyTransRecipientInfo setRid(RecipientIdentifier rid)
		{
			if (rid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em rid");
			}
			this.rid = rid;
			return this;
		}

		public virtual RecipientIdentifier getRid() { return rid; }

		public virtual KeyTransRecipientInfo setKeyEncryptionAlgorithm(KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm)
		{
			if (keyEncryptionAlgorithm == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em keyEncryptionAlgorithm");
			}
			this.keyEncryptionAlgorithm = keyEncryptionAlgorithm;
			return this;
		}

		public virtual KeyEncryptionAlgorithmIdentifier getKeyEncryptionAlgorithm() { return keyEncryptionAlgorithm; }

		public virtual KeyTransRecipientInfo setEncryptedKey(EncryptedKey encryptedKey)
		{
			if (encryptedKey == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			this.encryptedKey = encryptedKey;
			return this;
		}

		/// <summary>
		/// This overload and the ASN1Object and ByteSource overloads below check for null first,
		/// then wrap the input in a new EncryptedKey.
		/// </summary>
		public virtual KeyTransRecipientInfo setEncryptedKey(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			encryptedKey = new EncryptedKey(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual KeyTransRecipientInfo setEncryptedKey(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			encryptedKey = new EncryptedKey(@object);
			return this;
		}

		public virtual KeyTransRecipientInfo setEncryptedKey(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			encryptedKey = new EncryptedKey(byteSource);
			return this;
		}

		public virtual EncryptedKey getEncryptedKey() { return encryptedKey; }

		/// <summary>
		/// Double dispatch to the visitor's KeyTransRecipientInfo overload; a VisitorException
		/// propagates to the caller.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
