/*
 * Holds a publication request as a sequence of a required integer action followed by optional
 * PubInfos, neither with a context tag. Sizing and encoding throw when action is null. Decoding
 * always reads action first, then takes PubInfos only if content remains and the next tag is one
 * PubInfos accepts.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class  PKIPublicationInfo : ASN1Sequence
	{
		private ASN1Integer action;
		private PubInfos pubInfos;
		/// <summary>
		/// Shared prototype used only to ask whether a peeked tag belongs to PubInfos; nothing is
		/// ever decoded into it.
		/// </summary>
		private static readonly PubInfos PUB_INFOS_PROTO = new PubInfos();
		public override void  recalculateContentSize( Encoder encoder)
		{
			int contentSize = 0;
			if (action == null)
				throw new java.lang.RuntimeException("Campo action nao pode ser nulo");
			action._recalculateSize(encoder);
			contentSize += action.get_Size();
			if ( pubInfos != null)
			{
				pubInfos._recalculateSize(encoder);
				contentSize += pubInfos.get_Size();
			}
			set_ContentSize(contentSize);
		}

		public override void  encodeContent(Encoder encoder) //throws EncodingException
		{
			if (action == null)
				throw new EncodingException("Campo action nao pode ser nulo");
			action._encode(encoder);
			if ( pubInfos != null)
			pubInfos._encode(encoder);
		}

		public override void  decodeContent(Decoder decoder, int length) //throws DecodingException
		{
			// contentEnd applies only for a nonnegative length; with an indefinite length, the
			// end-of-content tag marks the end instead. If action fills the content exactly,
			// pubInfos becomes null without a peek.
			int contentEnd = decoder.getPosition() + length; // used when length is defined
			if (action == null)
				action = new ASN1Integer();
			action._decode(decoder);
			if ( length >= 0 && decoder.getPosition() >= contentEnd
			|| decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			pubInfos = null;
			else
			if ( PUB_INFOS_PROTO.hasTag(decoder.peekTag()))
			{
				if ( pubInfos == null)
				pubInfos = new PubInfos();
				pubInfos._decode(decoder);
			}
			else
				pubInfos = null;
		}

		public override void  toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq PKIPublicationInfo : " + "\n");
			if ( action != null)
			{
				sb.append(tab + "  action :");
				action.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   action : null" + "\n");
			if ( pubInfos != null)
			{
				sb.append(tab + "  pubInfos :");
				pubInfos.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   pubInfos : null" + "\n");
		}

		public virtual PKIPublicationInfo  setAction(ASN1Integer action)
		{
			if (action == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em action");
			// Builds a new ASN1Integer from the argument's value, so this object never holds the
			// caller's instance.
			this.action = new ASN1Integer(action.getValue());
			return this;
		}

		public virtual PKIPublicationInfo  setAction(BigInteger action)
		{
			if (action == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em action");
			this.action = new ASN1Integer(action);
			return this;
		}

		/// <summary>
		/// The long overload needs no null check; all three overloads leave action holding a newly
		/// built ASN1Integer.
		/// </summary>
		public virtual PKIPublicationInfo  setAction(long action)
		{
			this.action = new ASN1Integer(action);
			return this;
		}

		public virtual ASN1Integer  getAction()
		{
			return action;
		}

		/// <summary>
		/// Accepts null, which removes pubInfos just as removePubInfos does.
		/// </summary>
		public virtual PKIPublicationInfo  setPubInfos(PubInfos pubInfos)
		{
			this.pubInfos = pubInfos;
			return this;
		}

		public virtual PubInfos  getPubInfos()
		{
			return pubInfos;
		}

		public virtual bool  hasPubInfos()
		{
			return pubInfos != null?true:false;
		}

		public virtual PKIPublicationInfo  removePubInfos()
		{
			pubInfos = null;
			return this;
		}

		public virtual void  accept(PKIXCRMFVisitor visitor) //throws VisitorException
		{
			visitor.visit(this);
		}

	}
}
