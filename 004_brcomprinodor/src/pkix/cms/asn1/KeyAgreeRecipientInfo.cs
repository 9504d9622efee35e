/*
 * Holds the five fields of a CMS key-agreement recipient entry and converts them to and from an
 * ASN.1 SEQUENCE. recalculateContentSize and encodeContent walk the fields in one fixed order:
 * version, originator, the optional ukm, keyEncryptionAlgorithm, then recipientEncryptedKeys.
 * decodeContent reads them back in that same order, so the three methods must change together. The
 * fluent setters return the instance for chaining and reject null for every required field, while
 * ukm can be set, cleared or left absent. accept hands the object to the visitor's overload for
 * this type.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
using Sequence = br.com.prinodor.asn1.ASN1Sequence;

namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class KeyAgreeRecipientInfo : Sequence
	{
		/// <summary>
		/// Context tag [0] wraps the originator choice. Sizing, encoding and decoding all pass it
		/// with the flag true, and all three must keep using the same tag and flag or decoded data
		/// will not match what was written.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag ORIGINATOR_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Context tag [1] marks the optional ukm. decodeContent compares the next element's tag
		/// with this one to decide whether ukm is present at all.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag UKM_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private CMSVersion version;
		private OriginatorIdentifierOrKey originator;
		/// <summary>
		/// Optional field: when it is null it adds nothing to the size, is not written, and is set
		/// to null again when decoding finds no [1] tag.
		/// </summary>
		private UserKeyingMaterial ukm;
		private KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm;
		private RecipientEncryptedKeys recipientEncryptedKeys;
		/// <summary>
		/// Asks each field to recalculate its own size, then adds those sizes together. For
		/// example, version 3 bytes, originator 40, no ukm, algorithm 15 and keys 60 give a content
		/// size of 118. A missing required field throws RuntimeException before set_ContentSize is
		/// reached, so the content size stored earlier is left in place.
		/// </summary>
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			int num = 0;
			if (version == null)
			{
				throw new RuntimeException("Campo version nao pode ser nulo");
			}
			version._recalculateSize(encoder);
			num += version.get_Size();
			if (originator == null)
			{
				throw new RuntimeException("Campo originator nao pode ser nulo");
			}
			originator.recalculateSize(encoder, true, ORIGINATOR_TAG);
			num += originator.get_Size();
			// ukm is the only field allowed to be null here; it then contributes 0 to the total.
			if (ukm != null)
			{
				ukm.recalculateSize(encoder, true, UKM_TAG);
				num += ukm.get_Size();
			}
			if (keyEncryptionAlgorithm == null)
			{
				throw new RuntimeException("Campo keyEncryptionAlgorithm nao pode ser nulo");
			}
			keyEncryptionAlgorithm._recalculateSize(encoder);
			num += keyEncryptionAlgorithm.get_Size();
			if (recipientEncryptedKeys == null)
			{
				throw new RuntimeException("Campo recipientEncryptedKeys nao pode ser nulo");
			}
			recipientEncryptedKeys._recalculateSize(encoder);
			num += recipientEncryptedKeys.get_Size();
			set_ContentSize(num);
		}

		/// <summary>
		/// Writes the fields in the same order that recalculateContentSize summed them. A missing
		/// required field raises EncodingException, but the fields checked before it have already
		/// been handed to the encoder by then.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (version == null)
			{
				throw new EncodingException("Campo version nao pode ser nulo");
			}
			version._encode(encoder);
			if (originator == null)
			{
				throw new EncodingException("Campo originator nao pode ser nulo");
			}
			originator.encode(encoder, true, ORIGINATOR_TAG);
			if (ukm != null)
			{
				ukm.encode(encoder, true, UKM_TAG);
			}
			if (keyEncryptionAlgorithm == null)
			{
				throw new EncodingException("Campo keyEncryptionAlgorithm nao pode ser nulo");
			}
			keyEncryptionAlgorithm._encode(encoder);
			if (recipientEncryptedKeys == null)
			{
				throw new EncodingException("Campo recipientEncryptedKeys nao pode ser nulo");
			}
			recipientEncryptedKeys._encode(encoder);
		}

		/// <summary>
		/// Reads the fields strictly in sequence order. Any existing child object is reused and
		/// decoded in place, and a new one is created only when the field is null, so decoding into
		/// a populated instance overwrites its children.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			if (version == null)
			{
				version = new CMSVersion();
			}
			version._decode(decoder);
			if (originator == null)
			{
				originator = new OriginatorIdentifierOrKey();
			}
			originator.decode(decoder, true, ORIGINATOR_TAG);
			// Only the next tag decides whether ukm is present. If the tag equals [1], ukm is
			// decoded; otherwise ukm is treated as absent and the next element is read as the
			// key-encryption algorithm.
			bool flag = decoder.peekTag().Equals(UKM_TAG);
			if (flag)
			{
				if (ukm == null)
				{
					ukm = new UserKeyingMaterial();
				}
				ukm.decode(decoder, true, UKM_TAG);
			}
			else
			{
				// Clears any ukm left over from an earlier value, so the instance reflects only
				// the input just decoded.
				ukm = null;
			}
			if (keyEncryptionAlgorithm == null)
			{
				keyEncryptionAlgorithm = new KeyEncryptionAlgorithmIdentifier();
			}
			keyEncryptionAlgorithm._decode(decoder);
			if (recipientEncryptedKeys == null)
			{
				recipientEncryptedKeys = new RecipientEncryptedKeys();
			}
			recipientEncryptedKeys._decode(decoder);
		}

		/// <summary>
		/// Appends a bracketed header and then one line per field, with each child's own output
		/// indented by tab plus two spaces. An absent field prints as "name : null" instead of
		/// calling into a null child, so this also works on partly built objects.
		/// </summary>
		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq KeyAgreeRecipientInfo : \n").ToString());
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
			if (originator != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  originator :").ToString());
				originator.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   originator : null\n").ToString());
			}
			if (ukm != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  ukm :").ToString());
				ukm.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   ukm : null\n").ToString());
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
			if (recipientEncryptedKeys != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  recipientEncryptedKeys :").ToString());
				recipientEncryptedKeys.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   recipientEncryptedKeys : null\n").ToString());
			}
		}

		/// <summary>
		/// Stores a new CMSVersion built from the integer's value; a null argument raises
		/// IllegalArgumentException.
		/// </summary>
		public virtual KeyAgreeRecipientInfo setVersion(ASN1Integer version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version.getValue());
			return this;
		}

		public virtual KeyAgreeRecipientInfo setVersion(br.com.prinodor.math.BigInteger version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version);
			return this;
		}

		/// <summary>
		/// A long cannot be null, so this overload needs no check before building the CMSVersion.
		/// </summary>
		public virtual KeyAgreeRecipientInfo setVersion(long version)
		{
			this.version = new CMSVersion(version);
			return this;
		}

		public virtual CMSVersion getVersion() { return version; }

        public virtual KeyAgreeRecipientInfo setOriginator(OriginatorIdentifierOrKey originator)
		{
			if (originator == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em originator");
			}
			this.originator = originator;
			return this;
		}

		public virtual OriginatorIdentifierOrKey getOriginator() { return originator; }

		/// <summary>
		/// Unlike the setters for required fields, this accepts null, which has the same effect as
		/// removeUkm.
		/// </summary>
		public virtual KeyAgreeRecipientInfo setUkm(UserKeyingMaterial ukm)
		{
			this.ukm = ukm;
			return this;
		}

		/// <summary>
		/// This overload and the ASN1Object and ByteSource overloads below wrap their input in a
		/// new UserKeyingMaterial, and there is no null check here before doing so.
		/// </summary>
		public virtual KeyAgreeRecipientInfo setUkm(sbyte[] bytes)
		{
			ukm = new UserKeyingMaterial(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual KeyAgreeRecipientInfo setUkm(ASN1Object @object)
		{
			ukm = new UserKeyingMaterial(@object);
			return this;
		}

		public virtual KeyAgreeRecipientInfo setUkm(ByteSource byteSource)
		{
			ukm = new UserKeyingMaterial(byteSource);
			return this;
		}

		public virtual UserKeyingMaterial getUkm() { return ukm; }

		/// <summary>
		/// True exactly when ukm is non-null, which is the same test sizing and encoding use to
		/// decide whether to include it.
		/// </summary>
		public virtual bool hasUkm()
		{
			int result;
			if (ukm == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual KeyAgreeRecipientInfo removeUkm()
		{
			ukm = null;
			return this;
		}

		public virtual KeyAgreeRecipientInfo setKeyEncryptionAlgorithm(KeyEncryptionAlgorithmIdentifier keyEncryptionAlgorithm)
		{
			if (keyEncryptionAlgorithm == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em keyEncryptionAlgorithm");
			}
			this.keyEncryptionAlgorithm = keyEncryptionAlgorithm;
			return this;
		}

		public virtual KeyEncryptionAlgorithmIdentifier getKeyEncryptionAlgorithm() { return keyEncryptionAlgorithm; }

		public virtual KeyAgreeRecipientInfo setRecipientEncryptedKeys(RecipientEncryptedKeys recipientEncryptedKeys)
		{
			if (recipientEncryptedKeys == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em recipientEncryptedKeys");
			}
			this.recipientEncryptedKeys = recipientEncryptedKeys;
			return this;
		}

		public virtual RecipientEncryptedKeys getRecipientEncryptedKeys() { return recipientEncryptedKeys; }

		/// <summary>
		/// Double dispatch: the static type of this selects the visitor's KeyAgreeRecipientInfo
		/// overload, and any VisitorException the visitor throws reaches the caller.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
