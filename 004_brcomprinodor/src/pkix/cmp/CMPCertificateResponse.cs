namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	
	/// <summary>
	/// One response for a single certificate request: a mandatory status, with an optional
	/// certified key pair and optional response info.
	/// </summary>
	public class CMPCertificateResponse
	{
		/// <summary><p>Use this value as the certificate request id to indicate
		/// that the certificate request id is unspecified.</p>
		/// 
		/// </summary>
		public static readonly br.com.prinodor.math.BigInteger CERT_REQ_ID_UNSPECIFIED = br.com.prinodor.math.BigInteger.valueOf(-1);
		
		internal CMPStatusInfo status;
		
		internal CMPCertifiedKeyPair keyPair;
		
		internal CMPNameValuePairs responseInfo;
		
		/// <summary> Certificates can be numbered by using the certReqId field.
		/// If the <code>CMPCertificateRequestMessage</code> used to request a certificate specified
		/// a certificate request id, it should be put in this field
		/// </summary>
		internal br.com.prinodor.math.BigInteger certReqId;
		
		/// <summary>
		/// certReqId is not checked and may be null, but toString and the encoding paths use it
		/// directly.
		/// </summary>
		public CMPCertificateResponse(br.com.prinodor.math.BigInteger certReqId, CMPStatusInfo status)
		{
			br.com.prinodor.debug.Debug.checkParam(status != null, "status cannot be null");
			this.certReqId = certReqId;
			this.status = status;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public CMPCertificateResponse(br.com.prinodor.pkix.cmp.asn1.CertResponse response)
		{
			br.com.prinodor.debug.Debug.checkParam(response != null, "response cannot be null");
			certReqId = response.getCertReqId().getValue();
			status = new CMPStatusInfo(response.getStatus());
			// The optional parts are decoded only when present, so they stay null otherwise and
			// are left out again by getCertResponse.
			if (response.hasCertifiedKeyPair())
			{
				keyPair = new CMPCertifiedKeyPair(response.getCertifiedKeyPair());
			}
			if (response.hasRspInfo())
			{
				responseInfo = new CMPNameValuePairs(response.getRspInfo());
			}
		}
		
		/// <returns>the ASN.1 representation of this response</returns>
		/// <exception cref="CMPException">if the key pair or the response info could not be constructed</exception>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual br.com.prinodor.pkix.cmp.asn1.CertResponse getCertResponse()
		{
			br.com.prinodor.pkix.cmp.asn1.CertResponse resp = new br.com.prinodor.pkix.cmp.asn1.CertResponse();
			resp.setCertReqId(certReqId);
			resp.setStatus(status.getStatusInfo());
			if (keyPair != null)
			{
				resp.setCertifiedKeyPair(keyPair.getCertifiedKeyPair());
			}
			if (responseInfo != null)
			{
				resp.setRspInfo(responseInfo.getOctetString());
			}
			return resp;
		}
		
		/// <returns>the certreqId</returns>
		public virtual br.com.prinodor.math.BigInteger getCertReqId()
		{
			return certReqId;
		}
		
		/// <returns>the status
		/// 
		/// </returns>
		public virtual CMPStatusInfo getStatus()
		{
			return status;
		}
		
		/// <returns>the certified key pair
		/// 
		/// </returns>
		/// <seealso cref="#setKeyPair">
		/// </seealso>
		public virtual CMPCertifiedKeyPair getKeyPair()
		{
			return keyPair;
		}
		
		/// <param name="aKeyPair">
		/// @throws IllegalArgumentException if aKeyPair is null
		/// 
		/// </param>
		public virtual void  setKeyPair(CMPCertifiedKeyPair aKeyPair)
		{
			br.com.prinodor.debug.Debug.checkParam(aKeyPair != null, "aKeyPair cannot be null");
			keyPair = aKeyPair;
		}
		
		/// <returns>the response info
		/// 
		/// </returns>
		/// <seealso cref="#setResponseInfo">
		/// </seealso>
		public virtual CMPNameValuePairs getResponseInfo()
		{
			return responseInfo;
		}
		
		/// <param name="aResponseInfo">the response info to use
		/// @throws IllegalArgumentException if aResponseInfo is null
		/// 
		/// </param>
		public virtual void  setResponseInfo(CMPNameValuePairs aResponseInfo)
		{
			br.com.prinodor.debug.Debug.checkParam(aResponseInfo != null, "aResponseInfo cannot be null");
			responseInfo = aResponseInfo;
		}
		
		/// <returns> a <code>String</code> representation of this object </returns>
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("{\n");
			// The unspecified id is shown as a phrase; any other id is printed in hex, so 255
			// appears as 0xff.
			if (certReqId.Equals(CERT_REQ_ID_UNSPECIFIED))
				sb.append(new java.lang.StringBuffer().append(tab).append("\tcertificate request id unspecified\n").ToString());
			else
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tcertificate request id: 0x").ToString()).append(certReqId.toString(16)).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\t").ToString());
			status.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			sb.append('\n');
			if (keyPair != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\t").ToString());
				keyPair.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
				sb.append('\n');
			}
			if (responseInfo != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\t").ToString());
				responseInfo.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
				sb.append('\n');
			}
			sb.append(new java.lang.StringBuffer().append(tab).append("}").ToString());
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
