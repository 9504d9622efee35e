#region Using Directives
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.math;
using br.com.prinodor.pkix.cmp.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

#endregion

namespace br.com.prinodor.pkix.cmp
{
	/// <summary>
	/// A CMP message of body type 6 carrying the decrypted numbers in the same order as the
	/// challenges.
	/// </summary>
	public class CMPPopResponseMessage:CMPMessage
	{
		[JavaFlags(4)]
		override public PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			POPODecKeyRespContent poposc = new POPODecKeyRespContent();
			for (int i = 0; i < responses.Length; i++)
				poposc.add(responses [i]);
			
			PKIBody body = new PKIBody();
			body.setPopdecr(poposc);
			return body;
		}
        
		[JavaFlags(4)]
		override public void  decodeBody(PKIBody body, CMPProviderConfiguration providerConf)
		{
			Debug.checkParam(body != null, "body cannot be null");
			POPODecKeyRespContent poposc = body.getPopdecr();
			this.responses = new BigInteger[poposc.size()];
			for (int i=0; i<responses.Length; i++)
				responses[i] = poposc.get(i).getValue();
		}
		
		/// Builds an empty <code>CMPPopResponseMessage</code>. To create
		/// a valid one you should set its pkiHeader and its protection.
		public CMPPopResponseMessage():base(POP_RESPONSE)
		{
		}
		
		/// Builds a <code>CMPPopResponseMessage</code> based on previously requested
		/// challenges. 
		/// @param responses the responses to be set.
		/// @throws IllegalArgumentException if any parameter is null.
		public CMPPopResponseMessage(BigInteger[] responses):base(POP_RESPONSE)
		{
			Debug.checkParam(responses != null, "responses cannot be null");
			this.responses = responses;
		}
		
		/// Retrieves the responses to the previously requested challenges.
		/// @return an array of <code>BigInteger</code>.
		public virtual BigInteger[] getResponses()
		{
			return responses;
		}
		
		/// Compares size and the numeric extracted POP challenge evaluation (of each item) to
		/// check if the given response is really the response to the given
		/// challenge request. 
		/// @param challengeMsg the challenge request.
		/// @throws CMPException if any item differ.
		public virtual void  checkResponse(CMPPopChallengeMessage challengeMsg)
		{
			java.util.Iterator it = challengeMsg.iterator();
			// Counts must match before the per-index comparison, so responses[i] cannot run past
			// the end.
			if (challengeMsg.size() != responses.Length)
				throw new CMPException("POP Challenge response does not have the same number of itens of the challenge request");
			
			int i = 0;
			for (; it.hasNext();)
			{
				CMPPopChallenge challenge = (CMPPopChallenge) it.next();
				// getNumber is only set on challenges built by getChallenge, so this check needs
				// the sender's own challenge message, not a decoded one.
				if (!challenge.getNumber().Equals(responses[i]))
					throw new CMPException("POP Challenge response differs from challenge request number at response index " + i);
				i++;
			}
		}
		
		[JavaFlags(4)]
		public override void  bodyToString(StringBuffer sb, string tab)
		{
			Debug.checkParam(sb != null, "sb cannot be null");
			Debug.checkParam(tab != null, "tab cannot be null");
			sb.append("{\n");
			for (int i = 0; i < responses.Length; i++)
				sb.append(tab).append("\t").append((System.Object) responses [i]).append(",");
			sb.append(tab).append("}");
		}
		
		private BigInteger[] responses;
	}
}
