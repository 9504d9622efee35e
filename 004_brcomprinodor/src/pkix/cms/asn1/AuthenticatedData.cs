/*
 * Models the authenticated-data structure as an ordered sequence of nine fields: version, optional
 * originator info under context tag 0, recipient infos, the MAC algorithm, optional digest
 * algorithm under tag 1, the encapsulated content, optional authenticated attributes under tag 2,
 * the MAC, and optional unauthenticated attributes under tag 3. recalculateContentSize,
 * encodeContent and decodeContent walk the fields in that same order and use the same flag and tag
 * for each optional one, so the three must change together. The five mandatory fields must be set
 * before sizing or encoding; fluent setters, has and remove calls manage all fields.
 */
using System;
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.math;


namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class AuthenticatedData : ASN1Sequence
	{
		/// <summary>
		/// Context-specific tags 0 to 3 mark the four optional fields; decodeContent recognises an
		/// optional field only when the next tag equals its constant.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag ORIGINATOR_INFO_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag DIGEST_ALGORITHM_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private static readonly br.com.prinodor.asn1.Tag AUTHENTICATED_ATTRIBUTES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		private static readonly br.com.prinodor.asn1.Tag UNAUTHENTICATED_ATTRIBUTES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
		/// <summary>
		/// Fields stay null until a setter or decodeContent fills them; null means absent for the
		/// optional ones and an error for the mandatory ones when sizing or encoding.
		/// </summary>
		private CMSVersion version;
		private OriginatorInfo originatorInfo;
		private RecipientInfos recipientInfos;
		private MessageAuthenticationCodeAlgorithm macAlgorithm;
		private DigestAlgorithmIdentifier digestAlgorithm;
		private EncapsulatedContentInfo encapContentInfo;
		private AuthAttributes authenticatedAttributes;
		private MessageAuthenticationCode mac;
		private UnauthAttributes unauthenticatedAttributes;
		/// <summary>
		/// Sums the sizes of every present field into the content size, recalculating each child
		/// first so its get_Size reflects current data. A missing mandatory field throws
		/// RuntimeException, and the first missing one in field order is the one reported. Example:
		/// mandatory sizes 3, 40, 15, 20 and 22 with no optional field set give 100.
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
			if (originatorInfo != null)
			{
				// Tagged fields are sized with the same false flag and tag that encodeContent
				// uses, so the size counts the bytes actually written for them.
				originatorInfo.recalculateSize(encoder, false, ORIGINATOR_INFO_TAG);
				num += originatorInfo.get_Size();
			}
			if (recipientInfos == null)
			{
				throw new RuntimeException("Campo recipientInfos nao pode ser nulo");
			}
			recipientInfos._recalculateSize(encoder);
			num += recipientInfos.get_Size();
			if (macAlgorithm == null)
			{
				throw new RuntimeException("Campo macAlgorithm nao pode ser nulo");
			}
			macAlgorithm._recalculateSize(encoder);
			num += macAlgorithm.get_Size();
			if (digestAlgorithm != null)
			{
				digestAlgorithm.recalculateSize(encoder, false, DIGEST_ALGORITHM_TAG);
				num += digestAlgorithm.get_Size();
			}
			if (encapContentInfo == null)
			{
				throw new RuntimeException("Campo encapContentInfo nao pode ser nulo");
			}
			encapContentInfo._recalculateSize(encoder);
			num += encapContentInfo.get_Size();
			if (authenticatedAttributes != null)
			{
				authenticatedAttributes.recalculateSize(encoder, false, AUTHENTICATED_ATTRIBUTES_TAG);
				num += authenticatedAttributes.get_Size();
			}
			if (mac == null)
			{
				throw new RuntimeException("Campo mac nao pode ser nulo");
			}
			mac._recalculateSize(encoder);
			num += mac.get_Size();
			if (unauthenticatedAttributes != null)
			{
				unauthenticatedAttributes.recalculateSize(encoder, false, UNAUTHENTICATED_ATTRIBUTES_TAG);
				num += unauthenticatedAttributes.get_Size();
			}
			set_ContentSize(num);
		}

		/// <summary>
		/// Writes the fields in sequence order and skips absent optional ones. The mandatory checks
		/// repeat here and throw EncodingException, because encoding can be reached with fields
		/// still null.
		/// </summary>
		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/EncodingException;"
	})]
		[JavaFlags(4)]
		public override void encodeContent(Encoder encoder)
		{
			if (version == null)
			{
				throw new EncodingException("Campo version nao pode ser nulo");
			}
			version._encode(encoder);
			if (originatorInfo != null)
			{
				originatorInfo.encode(encoder, false, ORIGINATOR_INFO_TAG);
			}
			if (recipientInfos == null)
			{
				throw new EncodingException("Campo recipientInfos nao pode ser nulo");
			}
			recipientInfos._encode(encoder);
			if (macAlgorithm == null)
			{
				throw new EncodingException("Campo macAlgorithm nao pode ser nulo");
			}
			macAlgorithm._encode(encoder);
			if (digestAlgorithm != null)
			{
				digestAlgorithm.encode(encoder, false, DIGEST_ALGORITHM_TAG);
			}
			if (encapContentInfo == null)
			{
				throw new EncodingException("Campo encapContentInfo nao pode ser nulo");
			}
			encapContentInfo._encode(encoder);
			if (authenticatedAttributes != null)
			{
				authenticatedAttributes.encode(encoder, false, AUTHENTICATED_ATTRIBUTES_TAG);
			}
			if (mac == null)
			{
				throw new EncodingException("Campo mac nao pode ser nulo");
			}
			mac._encode(encoder);
			if (unauthenticatedAttributes != null)
			{
				unauthenticatedAttributes.encode(encoder, false, UNAUTHENTICATED_ATTRIBUTES_TAG);
			}
		}

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/DecodingException;"
	})]
		[JavaFlags(4)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// End position of this sequence's content, used only before the last optional field; a
			// start at 100 with length 50 gives 150.
			int num = decoder.getPosition() + length;
			// Existing field objects are reused and decoded into; only null ones are created.
			if (version == null)
			{
				version = new CMSVersion();
			}
			version._decode(decoder);
			// An optional field is present only when the next tag matches its context tag;
			// otherwise the field is cleared so a value from an earlier decode does not survive.
			if (decoder.peekTag().Equals(ORIGINATOR_INFO_TAG))
			{
				if (originatorInfo == null)
				{
					originatorInfo = new OriginatorInfo();
				}
				originatorInfo.decode(decoder, false, ORIGINATOR_INFO_TAG);
			}
			else
			{
				originatorInfo = null;
			}
			if (recipientInfos == null)
			{
				recipientInfos = new RecipientInfos();
			}
			recipientInfos._decode(decoder);
			if (macAlgorithm == null)
			{
				macAlgorithm = new MessageAuthenticationCodeAlgorithm();
			}
			macAlgorithm._decode(decoder);
			// Tag 1 is peeked only after macAlgorithm has been read, so a digest algorithm is
			// recognised only in this position.
			if (decoder.peekTag().Equals(DIGEST_ALGORITHM_TAG))
			{
				if (digestAlgorithm == null)
				{
					digestAlgorithm = new DigestAlgorithmIdentifier();
				}
				digestAlgorithm.decode(decoder, false, DIGEST_ALGORITHM_TAG);
			}
			else
			{
				digestAlgorithm = null;
			}
			if (encapContentInfo == null)
			{
				encapContentInfo = new EncapsulatedContentInfo();
			}
			encapContentInfo._decode(decoder);
			if (decoder.peekTag().Equals(AUTHENTICATED_ATTRIBUTES_TAG))
			{
				if (authenticatedAttributes == null)
				{
					authenticatedAttributes = new AuthAttributes();
				}
				authenticatedAttributes.decode(decoder, false, AUTHENTICATED_ATTRIBUTES_TAG);
			}
			else
			{
				authenticatedAttributes = null;
			}
			if (mac == null)
			{
				mac = new MessageAuthenticationCode();
			}
			mac._decode(decoder);
			// Before the trailing optional field, stops if the definite length is used up or an
			// end-of-content tag follows, so no tag beyond this sequence is peeked. A negative
			// length skips the position test and leaves only the end-of-content check. With end
			// 150, a mac ending at 150 leaves unauthenticatedAttributes null.
			if ((length >= 0 && decoder.getPosition() >= num) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				unauthenticatedAttributes = null;
				return;
			}
			if (decoder.peekTag().Equals(UNAUTHENTICATED_ATTRIBUTES_TAG))
			{
				if (unauthenticatedAttributes == null)
				{
					unauthenticatedAttributes = new UnauthAttributes();
				}
				unauthenticatedAttributes.decode(decoder, false, UNAUTHENTICATED_ATTRIBUTES_TAG);
				return;
			}
			// Any other tag here is left unread and the field is cleared.
			unauthenticatedAttributes = null;
		}

		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(tab + "[seq AuthenticatedData : \n");
			if (version != null)
			{
				sb.append(tab + "  version :");
				version.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   version : null\n");
			}
			if (originatorInfo != null)
			{
				sb.append(tab + "  originatorInfo :");
				originatorInfo.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   originatorInfo : null\n");
			}
			if (recipientInfos != null)
			{
				sb.append(tab + "  recipientInfos :");
				recipientInfos.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   recipientInfos : null\n");
			}
			if (macAlgorithm != null)
			{
				sb.append(tab + "  macAlgorithm :");
				macAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   macAlgorithm : null\n");
			}
			if (digestAlgorithm != null)
			{
				sb.append(tab + "  digestAlgorithm :");
				digestAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   digestAlgorithm : null\n");
			}
			if (encapContentInfo != null)
			{
				sb.append(tab + "  encapContentInfo :");
				encapContentInfo.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   encapContentInfo : null\n");
			}
			if (authenticatedAttributes != null)
			{
				sb.append(tab + "  authenticatedAttributes :");
				authenticatedAttributes.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   authenticatedAttributes : null\n");
			}
			if (mac != null)
			{
				sb.append(tab + "  mac :");
				mac.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   mac : null\n");
			}
			if (unauthenticatedAttributes != null)
			{
				sb.append(tab + "  unauthenticatedAttributes :");
				unauthenticatedAttributes.toString(tab + "  ", sb);
				sb.append('\n');
				return;
			}
			sb.append(tab + "   unauthenticatedAttributes : null\n");
		}

		public virtual AuthenticatedData setVersion(ASN1Integer version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			// Builds a new CMSVersion from the integer's value instead of keeping the passed
			// object.
			this.version = new CMSVersion(version.getValue());
			return this;
		}

		public virtual AuthenticatedData setVersion(BigInteger version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new CMSVersion(version);
			return this;
		}

		/// <summary>
		/// A primitive long cannot be null, so this overload has no null check.
		/// </summary>
		public virtual AuthenticatedData setVersion(long version)
		{
			this.version = new CMSVersion(version);
			return this;
		}

		public virtual CMSVersion getVersion() => version;

		/// <summary>
		/// Accepts null, which has the same effect as removeOriginatorInfo.
		/// </summary>
		public virtual AuthenticatedData setOriginatorInfo(OriginatorInfo originatorInfo)
		{
			this.originatorInfo = originatorInfo;
			return this;
		}

		public virtual OriginatorInfo getOriginatorInfo() => originatorInfo;

		/// <summary>
		/// True when the field is set, whether by a setter or by decodeContent finding tag 0.
		/// </summary>
		public virtual bool hasOriginatorInfo()
		{
			int result;
			if (originatorInfo == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual AuthenticatedData removeOriginatorInfo()
		{
			originatorInfo = null;
			return this;
		}

		/// <summary>
		/// Mandatory field: null is rejected here, but a field that was never set still fails at
		/// sizing or encoding time.
		/// </summary>
		public virtual AuthenticatedData setRecipientInfos(RecipientInfos recipientInfos)
		{
			if (recipientInfos == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em recipientInfos");
			}
			this.recipientInfos = recipientInfos;
			return this;
		}

		public virtual RecipientInfos getRecipientInfos() => recipientInfos;

		public virtual AuthenticatedData setMacAlgorithm(MessageAuthenticationCodeAlgorithm macAlgorithm)
		{
			if (macAlgorithm == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em macAlgorithm");
			}
			this.macAlgorithm = macAlgorithm;
			return this;
		}

		public virtual MessageAuthenticationCodeAlgorithm getMacAlgorithm() => macAlgorithm;

		public virtual AuthenticatedData setDigestAlgorithm(DigestAlgorithmIdentifier digestAlgorithm)
		{
			this.digestAlgorithm = digestAlgorithm;
			return this;
		}

		public virtual DigestAlgorithmIdentifier getDigestAlgorithm() => digestAlgorithm;

		public virtual bool hasDigestAlgorithm()
		{
			int result;
			if (digestAlgorithm == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual AuthenticatedData removeDigestAlgorithm()
		{
			digestAlgorithm = null;
			return this;
		}

		public virtual AuthenticatedData setEncapContentInfo(EncapsulatedContentInfo encapContentInfo)
		{
			if (encapContentInfo == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em encapContentInfo");
			}
			this.encapContentInfo = encapContentInfo;
			return this;
		}

		public virtual EncapsulatedContentInfo getEncapContentInfo() => encapContentInfo;

		public virtual AuthenticatedData setAuthenticatedAttributes(AuthAttributes authenticatedAttributes)
		{
			this.authenticatedAttributes = authenticatedAttributes;
			return this;
		}

		public virtual AuthAttributes getAuthenticatedAttributes() => authenticatedAttributes;

		public virtual bool hasAuthenticatedAttributes()
		{
			int result;
			if (authenticatedAttributes == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual AuthenticatedData removeAuthenticatedAttributes()
		{
			authenticatedAttributes = null;
			return this;
		}

		public virtual AuthenticatedData setMac(MessageAuthenticationCode mac)
		{
			if (mac == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em mac");
			}
			this.mac = mac;
			return this;
		}

		/// <summary>
		/// This and the following setMac overloads wrap their argument in a new
		/// MessageAuthenticationCode, and all of them reject null.
		/// </summary>
		public virtual AuthenticatedData setMac(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em mac");
			}
			mac = new MessageAuthenticationCode(bytes);
			return this;
		}

		/// <summary>
		/// Declared as able to raise EncodingException while building the code from an ASN.1
		/// object.
		/// </summary>
		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/EncodingException;"
	})]
		public virtual AuthenticatedData setMac(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em mac");
			}
			mac = new MessageAuthenticationCode(@object);
			return this;
		}

		public virtual AuthenticatedData setMac(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em mac");
			}
			mac = new MessageAuthenticationCode(byteSource);
			return this;
		}

		public virtual MessageAuthenticationCode getMac() => mac;

		/// <summary>
		/// Accepts null, same as removeUnauthenticatedAttributes.
		/// </summary>
		public virtual AuthenticatedData setUnauthenticatedAttributes(UnauthAttributes unauthenticatedAttributes)
		{
			this.unauthenticatedAttributes = unauthenticatedAttributes;
			return this;
		}

		public virtual UnauthAttributes getUnauthenticatedAttributes() => unauthenticatedAttributes;

		public virtual bool hasUnauthenticatedAttributes()
		{
			int result;
			if (unauthenticatedAttributes == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual AuthenticatedData removeUnauthenticatedAttributes()
		{
			unauthenticatedAttributes = null;
			return this;
		}

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/VisitorException;"
	})]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}

		/// <summary>
		/// Starts with every field null; the mandatory ones must be set or filled by decodeContent
		/// before the object can be sized or encoded.
		/// </summary>
		public AuthenticatedData()
		{
		}
    }
}
