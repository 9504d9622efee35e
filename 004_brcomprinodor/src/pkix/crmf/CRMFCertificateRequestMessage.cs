using System;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.crmf
{
	/// <summary> This class encapsulates CertReqMsg ASN.1 elements and provides the
	/// API to retrieve or set the certificate request, proof of possession
	/// and publication information
	/// 
	/// 
	/// </summary>
	public class CRMFCertificateRequestMessage
	{
		/// <summary> Sets the certificate request.
		/// 
		/// </summary>
		/// <param name="certRequest">
		/// </param>
		private CRMFCertificateRequest certRequest;
		public virtual CRMFCertificateRequest getCertRequest()
		{
			return certRequest;
		}
		public virtual void  setCertRequest(CRMFCertificateRequest certRequest)
		{
			this.certRequest = certRequest;
		}
		/// <summary> Gets the proof of possession for the request.
		/// 
		/// </summary>
		/// <returns> A CRMFProofOfPossession object.  Can be null if no POP
		/// is set.
		/// 
		/// </returns>
		private CRMFProofOfPossession pop;
		public virtual CRMFProofOfPossession getProofOfPosession()
		{
			return pop;
		}
		
		/// <summary> Sets the proof of possession for the request.
		/// 
		/// </summary>
		/// <param name="pop">  The CRMF POP object.  May be null if no pop is to
		/// be sent.
		/// 
		/// </param>
		public virtual void  setProofOfPosession(CRMFProofOfPossession pop)
		{
			this.pop = pop;
		}
		
		/// <summary> Gets the list of publication information
		/// 
		/// </summary>
		/// <returns> A CRMFRegInfos object.  Can NEVER be null.
		/// </returns>
		private CRMFRegInfos regInfos;
		/// <summary>
		/// Every constructor sets regInfos, and setRegInfos(null) clears the list instead of
		/// storing null. toString relies on this.
		/// </summary>
		public virtual CRMFRegInfos getRegInfos()
		{
			return regInfos;
		}
		
		/// <summary> Sets the list of CRMF publication information. Can be set to null
		/// in which case all the current entries are removed
		/// 
		/// </summary>
		/// <param name="regInfos">The list with publication information
		/// 
		/// </param>
		public virtual void  setRegInfos(CRMFRegInfos regInfos)
		{
			// Null empties the current list in place, so any caller holding that list object sees
			// it cleared too.
			if (regInfos == null)
				this.regInfos.clear();
			else
				this.regInfos = regInfos;
		}

		/// <summary>
		/// Static so it can run in the constructor chain before the instance exists. A
		/// DecodingException is rethrown as a CRMFException.
		/// </summary>
		private static br.com.prinodor.pkix.crmf.asn1.CertReqMsg decode(sbyte[] emsg)
		{
			br.com.prinodor.pkix.crmf.asn1.CertReqMsg msg = new br.com.prinodor.pkix.crmf.asn1.CertReqMsg();
			
			try
			{
				msg.decode(emsg);
			}
			catch (DecodingException de)
			{
				throw new CRMFException("Error decoding message", (java.lang.Exception) de);
			}
			
			return msg;
		}

		/// <summary> Creates an instance baseado numa sequencia de bytes emsg
		/// 
		/// </summary>
		/// <param name="emsg">array of bytes encoded message
		/// </param>
		/// <param name="providerConf">The provider configuration.
		/// </param>
		/// <throws>  CRMFException if the message cannot be decoded </throws>
		public CRMFCertificateRequestMessage(sbyte[] emsg, CRMFProviderConfiguration providerConf):this(decode(emsg), providerConf)
		{
		}
		
		/// <throws>  CRMFException if the appropriate proof of possession class or </throws>
		public CRMFCertificateRequestMessage(br.com.prinodor.pkix.crmf.asn1.CertReqMsg msg, CRMFProviderConfiguration providerConf)
		{
			certRequest = new CRMFCertificateRequest(msg.getCertReq());
			
			// The POP is optional. Without it pop stays null, and verify then depends on
			// mustHaveProtection.
			if (msg.hasPop())
				pop = CRMFProofOfPossession.getInstance(msg.getPop(), providerConf);
			
			if (msg.hasRegInfo())
				regInfos = new CRMFRegInfos(msg.getRegInfo());
			else
				regInfos = new CRMFRegInfos();
		}
		
		/// <summary>
		/// Builds an outgoing message with no POP and an empty regInfo list.
		/// </summary>
		public CRMFCertificateRequestMessage(CRMFCertificateRequest certRequest)
		{
			this.certRequest = certRequest;
			regInfos = new CRMFRegInfos();
		}
		
		/// <summary> Makes an ASN.1 structure out of the information in the message
		/// 
		/// </summary>
		/// <returns> a newly created ASN.1 CertReqMsg
		/// </returns>
		/// <param name="providerConf">The provider configuration.
		/// </param>
		/// <throws>  CRMFException if an error happens </throws>
		public virtual br.com.prinodor.pkix.crmf.asn1.CertReqMsg getASN1CertReqMsg(CRMFProviderConfiguration providerConf)
		{
			asn1.CertReqMsg msg = new asn1.CertReqMsg();
			
			msg.setCertReq(certRequest.getCertificateRequest());
			
			// The POP is produced from the current certRequest on every call, so it follows any
			// change made to the request.
			if (pop != null)
				msg.setPop(pop.getProofOfPossession(certRequest, providerConf));
			
			// An empty regInfo list is omitted from the encoding.
			if (regInfos != null && regInfos.size() > 0)
				msg.setRegInfo(regInfos.getASN1RegInfo());
			
			return msg;
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[CRMFCertificateRequestMessage\n").ToString());
			// certRequest is appended through its ToString, which starts at indent "" and not at
			// the tab given here.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tcertRequest:").ToString()).append((object) certRequest).ToString());
			
			if (pop != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\tproof of possession:").ToString());
				pop.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
				sb.append("\n");
			}
			
			if (regInfos.size() > 0)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\tregInfos:").ToString());
				regInfos.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
				sb.append("\n");
			}
			
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
		/// <summary> Generates the string representation of this object
		/// 
		/// </summary>
		/// <returns> a String containing the data in this object
		/// </returns>
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary> Verifies the proof of possession of the request.
		/// 
		/// </summary>
		/// <returns> The result of the verification
		/// 
		/// </returns>
		/// <throws>  CRMFException Exception with the error message if the verification </throws>
		public virtual POPVerifyResult verify(CRMFProviderConfiguration providerConf, bool mustHaveProtection, POPVerificationParams params_Renamed)
		{
			// Code 1 with a message marks a failure and code 0 a pass. A request without a POP
			// passes only when protection is not required.
			if (pop != null)
				return pop.verify(certRequest, providerConf, params_Renamed);
			else if (mustHaveProtection)
				return new POPVerifyResult(1).addMessage("Proof of possession is required");
			else
				return new POPVerifyResult(0);
		}
	}
}
