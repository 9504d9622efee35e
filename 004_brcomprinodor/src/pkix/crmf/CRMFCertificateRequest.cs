using System;
using br.com.prinodor.math;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	
	/// <summary> This class encapsulates a certificate request and allows to access
	/// its contents
	/// 
	/// </summary>
	public class CRMFCertificateRequest
	{
		/// <summary> Gets the certificate request identification.
		/// 
		/// </summary>
		/// <returns> The request identification
		/// </returns>
		private BigInteger certReqId;
		public virtual BigInteger getCertReqId()
		{
			return certReqId;
		}
		/// <summary> Gets the certificate template
		/// 
		/// </summary>
		/// <returns> A CRMFCertTemplate object
		/// </returns>
		private CRMFCertTemplate certTemplate;
		/// <summary>
		/// Both constructors set controls, using an empty CRMFControls when the request carries
		/// none. toString and getCertificateRequest call size() on it without a null check.
		/// </summary>
		private CRMFControls controls;
		public virtual CRMFCertTemplate getCertTemplate()
		{
			return certTemplate;
		}
		
		/// <summary> Sets the certificate template
		/// 
		/// </summary>
		/// <param name="certTemplate">
		/// </param>
		public virtual void  setCertTemplate(CRMFCertTemplate certTemplate)
		{
			this.certTemplate = certTemplate;
		}
		
		/// <summary> Gets the list of controls
		/// 
		/// </summary>
		/// <returns> the CMPControls object in which the controls are inserted
		/// </returns>
		public virtual CRMFControls getControls()
		{
			return controls;
		}
		
		/// <summary> Sets the list of controls
		/// 
		/// </summary>
		/// <param name="controls">the controls
		/// 
		/// </param>
		public virtual void  setControls(CRMFControls controls)
		{
			this.controls = controls;
		}

		/// <summary> Creates a new instance of the type CRMFCertificateRequest
		/// 
		/// </summary>
		/// <param name="certReqId">the id of the request
		/// </param>
		/// <param name="certTemplate">the certificate request
		/// </param>
		public CRMFCertificateRequest(BigInteger certReqId, CRMFCertTemplate certTemplate)
		{
			this.certReqId = certReqId;
			this.certTemplate = certTemplate;
			this.controls = new CRMFControls();
		}
		
		/// <throws>  CRMFException if an error happens </throws>
		public CRMFCertificateRequest(br.com.prinodor.pkix.crmf.asn1.CertRequest certRequest)
		{
			certReqId = certRequest.getCertReqId().getValue();
			certTemplate = new CRMFCertTemplate(certRequest.getCertTemplate());
			
			// Controls are optional in the ASN.1 structure. When they are absent, an empty list is
			// stored instead of null.
			if (certRequest.getControls() != null)
				controls = new CRMFControls(certRequest.getControls());
			else
				controls = new CRMFControls();
		}
		
		/// <summary>
		/// Each nested level adds tabs to the given indent. With tab "", certReqId is written after
		/// one tab and the template after two.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[CMPCertificateRequest\n").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tcertReqId:").ToString()).append((object) certReqId).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tcertTemplate:").ToString());
			certTemplate.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			
			if (controls.size() > 0)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\tcontrols:").ToString());
				controls.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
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
		
		/// <summary> Returns an ASN.1 CRMF CertRequest element formed with certReqId
		/// and certTemplate
		/// 
		/// </summary>
		/// <returns> a CertRequest
		/// 
		/// </returns>
		/// <throws>  CRMFException if some error with the extensions happens </throws>
		public virtual br.com.prinodor.pkix.crmf.asn1.CertRequest getCertificateRequest()
		{
			// A new CertRequest is built on every call, so changes made through the setters show
			// up in the next encoding.
			br.com.prinodor.pkix.crmf.asn1.CertRequest cR = new br.com.prinodor.pkix.crmf.asn1.CertRequest();
			
			cR.setCertReqId(certReqId);
			cR.setCertTemplate(certTemplate.getCertTemplate());
			
			// An empty control list is left out of the encoding instead of being written as an
			// empty sequence.
			if (controls.size() > 0)
				cR.setControls(controls.getASN1Controls());
			
			return cR;
		}
	}
}
