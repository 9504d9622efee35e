/*
 * Holds the four required parts of a recipient entry that uses a key-encryption key: a version, a
 * KEKIdentifier, a key-encryption algorithm identifier and the encrypted key.
 * recalculateContentSize, encodeContent and decodeContent each walk these in that fixed order, so
 * sizes, written bytes and parsing line up. Decoding delegates to each child in turn, and
 * KEKIdentifier's own decoder handles its optional members. Setters reject null input and return
 * this for chaining, and several wrap raw values in new child objects.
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

	public partial class KEKRecipientInfo : ASN1Sequence
	{
		/// <summary>
		/// The four fields are required for sizing and encoding but stay null until set or decoded,
		/// so getters can return null on a fresh instance.
		/// </summary>
		private CMSVersion version;
		private KEKIdentifier kekid;
		private KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm;
		private EncryptedKey encryptedKey;

		/// <summary>
		/// Sums the children's sizes after each recomputes its own; for example, 3 + 24 + 13 + 18
		/// gives a content size of 58. The first null field throws RuntimeException before
		/// set_ContentSize runs, leaving the previous content size in place while earlier children
		/// keep their new sizes.
		/// </summary>
		public override void recalculateContentSize(Encoder encoder)
		{
			int i = 0;
			if (version == null)
			{
				throw new RuntimeException("Campo version nao pode ser nulo");
			}
			version._recalculateSize(encoder);
			i += version.get_Size();
			if (kekid == null)
			{
				throw new RuntimeException("Campo kekid nao pode ser nulo");
			}
			kekid._recalculateSize(encoder);
			i += kekid.get_Size();
			if (keyEncryptionAlgorithm == null)
			{
				throw new RuntimeException("Campo keyEncryptionAlgorithm nao pode ser nulo");
			}
			keyEncryptionAlgorithm._recalculateSize(encoder);
			i += keyEncryptionAlgorithm.get_Size();
			if (encryptedKey == null)
			{
				throw new RuntimeException("Campo encryptedKey nao pode ser nulo");
			}
			encryptedKey._recalculateSize(encoder);
			i += encryptedKey.get_Size();
			set_ContentSize(i);
		}

		/// <summary>
		/// Emits the children in the same order as the size pass. A null field aborts with
		/// EncodingException after earlier children have already been written to the encoder.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			if (version == null)
			{
				throw new EncodingException("Campo version nao pode ser nulo");
			}
			version._encode(encoder);
			if (kekid == null)
			{
				throw new EncodingException("Campo kekid nao pode ser nulo");
			}
			kekid._encode(encoder);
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
		/// length is not used here: each child reads its own encoding, and the next child starts
		/// where the previous one stopped. Existing children are decoded in place instead of being
		/// replaced.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			if (version == null)
			{
				version = new CMSVersion();
			}
			version._decode(decoder);
			if (kekid == null)
			{
				kekid = new KEKIdentifier();
			}
			kekid._decode(decoder);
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
		/// Nested children are indented two more spaces than this sequence. A null field is printed
		/// as null rather than skipped, so partially built objects can still be inspected.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq KEKRecipientInfo : \n").ToString());
			if (version != null)
			{
				sb.append(new StringBuffer().append(tab).append("  version :").ToString());
				version.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   version : null\n").ToString());
			}
			if (kekid != null)
			{
				sb.append(new StringBuffer().append(tab).append("  kekid :").ToString());
				kekid.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   kekid : null\n").ToString());
			}
			if (keyEncryptionAlgorithm != null)
			{
				sb.append(new StringBuffer().append(tab).append("  keyEncryptionAlgorithm :").ToString());
				keyEncryptionAlgorithm.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   keyEncryptionAlgorithm : null\n").ToString());
			}
			if (encryptedKey != null)
			{
				sb.append(new StringBuffer().append(tab).append("  encryptedKey :").ToString());
				encryptedKey.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   encryptedKey : null\n").ToString());
			}
		}

		/// <summary>
		/// Keeps only the value, wrapped in a new CMSVersion.
		/// </summary>
		public KEKRecipientInfo setVersion(ASN1Integer version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version.getValue());
			return this;
		}

		public KEKRecipientInfo setVersion(BigInteger version)
		{
			// The object cast makes this a reference null test.
			if ((object)version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version);
			return this;
		}

		/// <summary>
		/// A long cannot be null, so this overload has no null check.
		/// </summary>
		public KEKRecipientInfo setVersion(long version)
		{
			this.version = new CMSVersion(version);
			return this;
		}

		public CMSVersion getVersion()
		{
			return version;
		}

		public KEKRecipientInfo setKekid(KEKIdentifier kekid)
		{
			if (kekid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em kekid");
			}
			this.kekid = kekid;
			return this;
		}

		public KEKIdentifier getKekid()
		{
			return kekid;
		}

		public KEKRecipientInfo setKeyEncryptionAlgorithm(KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm)
		{
			if (keyEncryptionAlgorithm == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em keyEncryptionAlgorithm");
			}
			this.keyEncryptionAlgorithm = keyEncryptionAlgorithm;
			return this;
		}

		public KeyEncryptionAlgorithmIdentifier getKeyEncryptionAlgorithm()
		{
			return keyEncryptionAlgorithm;
		}

		public KEKRecipientInfo setEncryptedKey(EncryptedKey encryptedKey)
		{
			if (encryptedKey == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			this.encryptedKey = encryptedKey;
			return this;
		}

		/// <summary>
		/// Each raw-input overload builds a new EncryptedKey from its argument, replacing whatever
		/// was set before.
		/// </summary>
		public KEKRecipientInfo setEncryptedKey(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			encryptedKey = new EncryptedKey(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public KEKRecipientInfo setEncryptedKey(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			encryptedKey = new EncryptedKey(@object);
			return this;
		}

		public KEKRecipientInfo setEncryptedKey(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encryptedKey");
			}
			encryptedKey = new EncryptedKey(byteSource);
			return this;
		}

		public EncryptedKey getEncryptedKey()
		{
			return encryptedKey;
		}

		/// <summary>
		/// Hands this object to the visitor's visit method; VisitorException is the declared
		/// failure.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
