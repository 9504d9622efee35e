#region Using Directives
using System.Collections;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.math;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

#endregion

namespace br.com.prinodor.pkix.cmp
{
	/// <summary>
	/// A CMP message of body type 5 that holds one CMPPopChallenge for each request key whose
	/// algorithm passes checkAlgorithm.
	/// </summary>
	public class CMPPopChallengeMessage:CMPMessage
	{
		[JavaFlags(4)]
		override public PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			POPODecKeyChallContent poposc = new POPODecKeyChallContent();
			string last = null;
			// Challenges must be encoded in list order so that leaving out owf stays valid for the
			// receiver, who tracks the last algorithm the same way.
			for (java.util.Iterator it = iterator(); it.hasNext();)
			{
				CMPPopChallenge ch = (CMPPopChallenge) it.next();
				poposc.add(ch.getChallenge(last));
				if (ch.getDigestAlgorithm() != null)
					last = ch.getDigestAlgorithm();
			}
			
			PKIBody body = new PKIBody();
			body.setPopdecc(poposc);
			return body;
		}

		/// <summary>
		/// A challenge can only be sent for a key that encrypts: true when the challenge cipher
		/// factory has a cipher for the key algorithm (RSA, not DSA).
		/// </summary>
		private static bool checkAlgorithm(string algorithm, CMPProviderConfiguration providerconf)
		{
			try
			{
				providerconf.getPopChallAssymCipherFactory().createCipher(algorithm);
				return true;
			}
			catch (java.security.GeneralSecurityException)
			{
				return false;
			}
		}
		
		[JavaFlags(4)]
		override public void  decodeBody(PKIBody body, CMPProviderConfiguration providerConf)
		{
			Debug.checkParam(body != null, "body cannot be null");
			
			POPODecKeyChallContent popoc = body.getPopdecc();
			for (int i = 0; i < popoc.size(); i++)
			{
				CMPPopChallenge ch = new CMPPopChallenge(popoc.get(i));
				add(ch);
			}
		}
		
		/// Builds a message from the given request one using the generated POP
		/// challenges of each public key found in the request.
		/// @param msg the request message.
		/// @throws CMPException if any error is found.
		public CMPPopChallengeMessage(CMPCertificateRequestMessage msg, CMPProviderConfiguration providerconf):base(POP_CHALLENGE)
		{
			challenges = new java.util.ArrayList();
			Debug.checkParam(msg != null, "msg cannot be null");
			CRMFCertificateRequestMessage[] certReqMessages = msg.getCertReqMessages().getMessages();
			for (int i=0; i<certReqMessages.Length; i++)
			{
				CRMFCertTemplate cert = certReqMessages[i].getCertRequest().getCertTemplate();

				java.security.PublicKey publickey = cert.getPublicKey();
				// Keys rejected by checkAlgorithm get no challenge; buildResponse skips the same
				// keys so positions still match.
				if (!checkAlgorithm(publickey.getAlgorithm(), providerconf)) continue;
				
				CMPPopChallenge challenge = new CMPPopChallenge();
				challenge.setPublicKey(publickey);
				
				java.security.AlgorithmParameters @params = cert.getPublicKeyAlgorithmParameters();
				challenge.setParameters(@params);
				
				X509GeneralName sender = msg.getHeader().getSender();
				challenge.setSender(sender);
				add(challenge);
			}
		}
		
		/// Builds an empty <code>CMPPopChallengeMessage</code>. To create
		/// a valid one you should set its pkiHeader and its protection.
		/// @since 1.0.1
		public CMPPopChallengeMessage():base(POP_CHALLENGE)
		{
			challenges = new java.util.ArrayList();
		}
		
		/// Builds a message from the given challenge one by evaluating
		/// and decrypting the results using the challenge.<BR>
		/// @param msg the request message.
		/// @param privateKeys the private keys to be used for challenge response.
		/// @param providerconf configurations
		/// @return The response message.
		/// @throws CMPException if any exception is thrown. 
		public virtual CMPPopResponseMessage buildResponse(CMPCertificateRequestMessage msg, PrivateKeyContainer privateKeys, CMPProviderConfiguration providerconf)
		{
			// Pairs challenges with requests by position, skipping the same keys the constructor
			// skipped; a count mismatch either way throws.
			Debug.checkParam(msg != null, "msg cannot be null");
			Debug.checkParam(privateKeys != null, "privateKeys cannot be null");
			CRMFCertificateRequestMessage[] certReqMessages  = msg.getCertReqMessages().getMessages();
			java.util.Iterator it = iterator();
			
			java.util.List response = new java.util.ArrayList();
			string last = null;
			
			for (int i=0; i<certReqMessages.Length; i++)
			{
				CRMFCertTemplate cert = certReqMessages[i].getCertRequest().getCertTemplate();
				java.security.PublicKey publickey = cert.getPublicKey();
				if (!checkAlgorithm(publickey.getAlgorithm(), providerconf)) continue;
				if (!it.hasNext()) throw new CMPException("Error: not enough challenges for all encryption certificate requests");
				
				java.security.PrivateKey privatekey = privateKeys.getPrivateKey(publickey);
				X509GeneralName sender = privateKeys.getSender(publickey);
				
				CMPPopChallenge challenge = (CMPPopChallenge) it.next();
				// The last algorithm given is the one from the previous challenge, matching the
				// order used when encoding.
				BigInteger answer = challenge.buildResponse(privatekey, sender, last);
				if (challenge.getDigestAlgorithm() != null)
					last = challenge.getDigestAlgorithm();
				
				response.add(answer);
			}
			if (it.hasNext()) throw new CMPException("Error: not enough encryption certificate requests for all challenges");
			
			BigInteger[] responseArray = new BigInteger[response.size()];
			for (int i = 0; i < responseArray.Length; i++)
				responseArray[i] = (BigInteger) response.get(i);
			return new CMPPopResponseMessage(responseArray);
		}

        /// Adds a challenge to this message.
        /// @param challenge a challenge to be sent.<BR>
        /// Note that if you're going to encode this message at message time
        /// only challenges bound to this message can be encoded. So you need
        /// to recalculate the <code>witness</code> of each <code>PopChallenge</code>
        /// in order to sent the whole.
        public virtual void add(CMPPopChallenge challenge)
        {
            Debug.checkParam(challenge != null, "challenge cannot be null");
            challenges.add(challenge);
        }

        /// Returns  the POP challenge at the given position.
        /// @param pos the challenge position.
        /// @return a <code>PopChallenge</code> at the given position.
        /// @throws IndexOutOfBoundsException if given position is invalid.
        public virtual CMPPopChallenge get(int pos)
        {
            return (CMPPopChallenge) challenges.get(pos);
        }

	    virtual public java.util.Iterator iterator()
        {
            return challenges.iterator();
        }

        virtual public int size()
        {
            return challenges.size();
        }
        
        [JavaFlags(4)]
        public override void  bodyToString(StringBuffer sb, string tab)
        {
            Debug.checkParam(sb != null, "sb cannot be null");
            Debug.checkParam(tab != null, "tab cannot be null");
            sb.append("{\n");
            for (java.util.Iterator it = iterator(); it.hasNext();)
            {
                CMPPopChallenge challenge = (CMPPopChallenge) it.next();
                sb.append(tab).append("\t");
                challenge.toString(sb, tab + "\t");
                sb.append('\n');
            }
            sb.append(tab).append("}");
        }

	    private readonly java.util.List challenges;
	}
}
