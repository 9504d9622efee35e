/*
 * Holds an encrypted value as a sequence of five optional context-tagged fields (tags 0 to 4)
 * followed by a required untagged encValue, and sizes, writes, reads and prints it.
 * recalculateContentSize and encodeContent walk the fields in the same fixed order and skip nulls,
 * so a field left null is simply absent from the output. decodeContent reads in that same order.
 * It takes each optional field only when the next tag matches that field's tag, then always reads
 * encValue. The fluent set, has and remove methods edit the same private fields that the codec
 * methods use.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class  EncryptedValue : ASN1Sequence
	{
		/// <summary>
		/// Context-specific tag numbers 0 through 4 mark the optional fields. They must stay
		/// distinct, since decodeContent tells fields apart only by comparing the peeked tag with
		/// these.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag INTENDED_ALG_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag SYMM_ALG_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private static readonly br.com.prinodor.asn1.Tag ENC_SYMM_KEY_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		private static readonly br.com.prinodor.asn1.Tag KEY_ALG_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
		private static readonly br.com.prinodor.asn1.Tag VALUE_HINT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 4);
		private AlgorithmIdentifier intendedAlg;
		private AlgorithmIdentifier symmAlg;
		private CommomBitString encSymmKey;
		private AlgorithmIdentifier keyAlg;
		private ASN1OctetString valueHint;
		/// <summary>
		/// Required field with no tag of its own; it is null on a new instance until setEncValue or
		/// decodeContent fills it.
		/// </summary>
		private CommomBitString encValue;
		/// <summary>
		/// Asks each present field to recompute its size with its tag, then sums those sizes into
		/// this sequence's content size. Throws when encValue is null, but only after the optional
		/// fields have already been resized.
		/// </summary>
		public override void  recalculateContentSize( Encoder encoder)
		{
			int contentSize = 0;
			if ( intendedAlg != null)
			{
				intendedAlg.recalculateSize(encoder, false, INTENDED_ALG_TAG);
				contentSize += intendedAlg.get_Size();
			}
			if ( symmAlg != null)
			{
				symmAlg.recalculateSize(encoder, false, SYMM_ALG_TAG);
				contentSize += symmAlg.get_Size();
			}
			if ( encSymmKey != null)
			{
				encSymmKey.recalculateSize(encoder, false, ENC_SYMM_KEY_TAG);
				contentSize += encSymmKey.get_Size();
			}
			if ( keyAlg != null)
			{
				keyAlg.recalculateSize(encoder, false, KEY_ALG_TAG);
				contentSize += keyAlg.get_Size();
			}
			if ( valueHint != null)
			{
				valueHint.recalculateSize(encoder, false, VALUE_HINT_TAG);
				contentSize += valueHint.get_Size();
			}
			if (encValue == null)
				throw new java.lang.RuntimeException("Campo encValue nao pode ser nulo");
			encValue._recalculateSize(encoder);
			contentSize += encValue.get_Size();
			set_ContentSize(contentSize);
		}

		/// <summary>
		/// Writes fields in the order decodeContent expects to read them; reordering here alone
		/// would break decoding, because each optional field is matched only at its own position.
		/// </summary>
		public override void  encodeContent(Encoder encoder) //throws EncodingException
		{
			if ( intendedAlg != null)
			intendedAlg.encode(encoder, false, INTENDED_ALG_TAG);
			if ( symmAlg != null)
			symmAlg.encode(encoder, false, SYMM_ALG_TAG);
			if ( encSymmKey != null)
			encSymmKey.encode(encoder, false, ENC_SYMM_KEY_TAG);
			if ( keyAlg != null)
			keyAlg.encode(encoder, false, KEY_ALG_TAG);
			if ( valueHint != null)
			valueHint.encode(encoder, false, VALUE_HINT_TAG);
			// A missing encValue surfaces here as EncodingException, unlike the RuntimeException
			// thrown when sizing.
			if (encValue == null)
				throw new EncodingException("Campo encValue nao pode ser nulo");
			encValue._encode(encoder);
		}

		/// <summary>
		/// Reads each optional field only if the next tag equals its context tag, and otherwise
		/// clears it, so a value left from an earlier decode never survives. The length argument is
		/// not consulted. An existing field object is reused and decoded into rather than replaced,
		/// so references obtained earlier through a getter see the new content.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length) //throws DecodingException
		{
			if ( decoder.peekTag().Equals(INTENDED_ALG_TAG))
			{
				if ( intendedAlg == null)
				intendedAlg = new AlgorithmIdentifier();
				intendedAlg.decode(decoder, false, INTENDED_ALG_TAG);
			}
			else
				intendedAlg = null;
			if ( decoder.peekTag().Equals(SYMM_ALG_TAG))
			{
				if ( symmAlg == null)
				symmAlg = new AlgorithmIdentifier();
				symmAlg.decode(decoder, false, SYMM_ALG_TAG);
			}
			else
				symmAlg = null;
			if ( decoder.peekTag().Equals(ENC_SYMM_KEY_TAG))
			{
				if ( encSymmKey == null)
				encSymmKey = new CommomBitString();
				encSymmKey.decode(decoder, false, ENC_SYMM_KEY_TAG);
			}
			else
				encSymmKey = null;
			if ( decoder.peekTag().Equals(KEY_ALG_TAG))
			{
				if ( keyAlg == null)
				keyAlg = new AlgorithmIdentifier();
				keyAlg.decode(decoder, false, KEY_ALG_TAG);
			}
			else
				keyAlg = null;
			if ( decoder.peekTag().Equals(VALUE_HINT_TAG))
			{
				if ( valueHint == null)
				valueHint = new ASN1OctetString();
				valueHint.decode(decoder, false, VALUE_HINT_TAG);
			}
			else
				valueHint = null;
			// encValue is read unconditionally as the last element, whatever tag comes next.
			if (encValue == null)
				encValue = new CommomBitString();
			encValue._decode(decoder);
		}

		/// <summary>
		/// Appends one line per field to sb, indented by tab, and prints null for absent fields;
		/// encValue can print null here even though encoding requires it.
		/// </summary>
		public override void  toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq EncryptedValue : " + "\n");
			if ( intendedAlg != null)
			{
				sb.append(tab + "  intendedAlg :");
				intendedAlg.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   intendedAlg : null" + "\n");
			if ( symmAlg != null)
			{
				sb.append(tab + "  symmAlg :");
				symmAlg.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   symmAlg : null" + "\n");
			if ( encSymmKey != null)
			{
				sb.append(tab + "  encSymmKey :");
				encSymmKey.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   encSymmKey : null" + "\n");
			if ( keyAlg != null)
			{
				sb.append(tab + "  keyAlg :");
				keyAlg.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   keyAlg : null" + "\n");
			if ( valueHint != null)
			{
				sb.append(tab + "  valueHint :");
				valueHint.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   valueHint : null" + "\n");
			if ( encValue != null)
			{
				sb.append(tab + "  encValue :");
				encValue.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   encValue : null" + "\n");
		}

		public virtual EncryptedValue  setIntendedAlg(AlgorithmIdentifier intendedAlg)
		{
			this.intendedAlg = intendedAlg;
			return this;
		}

		public virtual AlgorithmIdentifier  getIntendedAlg()
		{
			return intendedAlg;
		}

		public virtual bool  hasIntendedAlg()
		{
			return intendedAlg != null?true:false;
		}

		public virtual EncryptedValue  removeIntendedAlg()
		{
			intendedAlg = null;
			return this;
		}

		public virtual EncryptedValue  setSymmAlg(AlgorithmIdentifier symmAlg)
		{
			this.symmAlg = symmAlg;
			return this;
		}

		public virtual AlgorithmIdentifier  getSymmAlg()
		{
			return symmAlg;
		}

		public virtual bool  hasSymmAlg()
		{
			return symmAlg != null?true:false;
		}

		public virtual EncryptedValue  removeSymmAlg()
		{
			symmAlg = null;
			return this;
		}

		public virtual EncryptedValue  setEncSymmKey(CommomBitString encSymmKey)
		{
			this.encSymmKey = encSymmKey;
			return this;
		}

		public virtual CommomBitString  getEncSymmKey()
		{
			return encSymmKey;
		}

		public virtual bool  hasEncSymmKey()
		{
			return encSymmKey != null?true:false;
		}

		public virtual EncryptedValue  removeEncSymmKey()
		{
			encSymmKey = null;
			return this;
		}

		public virtual EncryptedValue  setKeyAlg(AlgorithmIdentifier keyAlg)
		{
			this.keyAlg = keyAlg;
			return this;
		}

		public virtual AlgorithmIdentifier  getKeyAlg()
		{
			return keyAlg;
		}

		public virtual bool  hasKeyAlg()
		{
			return keyAlg != null?true:false;
		}

		public virtual EncryptedValue  removeKeyAlg()
		{
			keyAlg = null;
			return this;
		}

		public virtual EncryptedValue  setValueHint(ASN1OctetString valueHint)
		{
			this.valueHint = valueHint;
			return this;
		}

		/// <summary>
		/// These overloads build a fresh ASN1OctetString from raw bytes, an ASN1Object or a byte
		/// source; the ASN1Object form may throw EncodingException.
		/// </summary>
		public virtual EncryptedValue  setValueHint(sbyte[] bytes)
		{
			valueHint = new ASN1OctetString(bytes);
			return this;
		}

		public virtual EncryptedValue  setValueHint(ASN1Object @object) //throws EncodingException
		{
			valueHint = new ASN1OctetString(@object);
			return this;
		}

		public virtual EncryptedValue  setValueHint(ByteSource byteSource)
		{
			valueHint = new ASN1OctetString(byteSource);
			return this;
		}

		public virtual ASN1OctetString  getValueHint()
		{
			return valueHint;
		}

		public virtual bool  hasValueHint()
		{
			return valueHint != null?true:false;
		}

		public virtual EncryptedValue  removeValueHint()
		{
			valueHint = null;
			return this;
		}

		/// <summary>
		/// Only encValue rejects null, and it has no has or remove method, matching its required
		/// status in the codec methods.
		/// </summary>
		public virtual EncryptedValue  setEncValue(CommomBitString encValue)
		{
			if ( encValue == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encValue");
			this.encValue = encValue;
			return this;
		}

		public virtual CommomBitString  getEncValue()
		{
			return encValue;
		}

		/// <summary>
		/// visitor.visit is resolved by the static type of this, so the most specific visit
		/// overload for EncryptedValue is the one called.
		/// </summary>
		public virtual void  accept(PKIXCRMFVisitor visitor) //throws VisitorException
		{
			visitor.visit(this);
		}

	}
}
