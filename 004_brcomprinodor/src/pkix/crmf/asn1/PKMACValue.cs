/*
 * Holds a MAC value as a sequence of two required untagged fields, an algorithm identifier and
 * then a bit string. Each codec method handles them in that fixed order. Sizing or encoding throws
 * if either field is still null, as it is on a new instance.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class  PKMACValue : ASN1Sequence
	{
		private AlgorithmIdentifier algId;
		private CommomBitString value;
		public override void  recalculateContentSize( Encoder encoder)
		{
			int contentSize = 0;
			if (algId == null)
				throw new java.lang.RuntimeException("Campo algId nao pode ser nulo");
			algId._recalculateSize(encoder);
			contentSize += algId.get_Size();
			if (value == null)
				throw new java.lang.RuntimeException("Campo value nao pode ser nulo");
			value._recalculateSize(encoder);
			contentSize += value.get_Size();
			set_ContentSize(contentSize);
		}

		/// <summary>
		/// Each field is checked just before it is written, so a missing value is reported only
		/// after algId has already gone to the encoder.
		/// </summary>
		public override void  encodeContent(Encoder encoder) //throws EncodingException
		{
			if (algId == null)
				throw new EncodingException("Campo algId nao pode ser nulo");
			algId._encode(encoder);
			if (value == null)
				throw new EncodingException("Campo value nao pode ser nulo");
			value._encode(encoder);
		}

		/// <summary>
		/// Reads both fields by position with no tag test and ignores length; existing field
		/// objects are reused and decoded into.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length) //throws DecodingException
		{
			if (algId == null)
				algId = new AlgorithmIdentifier();
			algId._decode(decoder);
			if (value == null)
				value = new CommomBitString();
			value._decode(decoder);
		}

		/// <summary>
		/// Prints null for a field not yet set, unlike encoding, which throws.
		/// </summary>
		public override void  toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq PKMACValue : " + "\n");
			if ( algId != null)
			{
				sb.append(tab + "  algId :");
				algId.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   algId : null" + "\n");
			if ( value != null)
			{
				sb.append(tab + "  value :");
				value.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   value : null" + "\n");
		}

		/// <summary>
		/// Both setters reject null, keeping the fields required once set; there are no remove
		/// methods.
		/// </summary>
		public virtual PKMACValue  setAlgId(AlgorithmIdentifier algId)
		{
			if (algId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em algId");
			this.algId = algId;
			return this;
		}

		public virtual AlgorithmIdentifier  getAlgId()
		{
			return algId;
		}

		public virtual PKMACValue  setValue(CommomBitString value)
		{
			if (value == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em value");
			this.value = value;
			return this;
		}

		public virtual CommomBitString  getValue()
		{
			return value;
		}

		public virtual void  accept(PKIXCRMFVisitor visitor) //throws VisitorException
		{
			visitor.visit(this);
		}

	}
}
