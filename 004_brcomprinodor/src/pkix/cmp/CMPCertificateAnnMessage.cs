namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	/// <summary>
	/// Announces a single certificate under type code 16.
	/// </summary>
	public class CMPCertificateAnnMessage : CMPMessage
	{
		
		internal java.security.cert.Certificate cert;
		
		/// <returns>the appropriate ASN.1 PKIBody
		/// @throws IllegalStateException if this message is not properly initialized (fields are not set)
		/// </returns>
		/// <seealso cref="#getType">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			// The certificate must be set, either by the constructor or by decodeBody, before the
			// body can be built.
			br.com.prinodor.debug.Debug.checkParam(cert != null, "cert cannot be null");
			
			br.com.prinodor.pkix.cmp.asn1.CertAnnContent content = new br.com.prinodor.pkix.cmp.asn1.CertAnnContent();
			try
			{
				br.com.prinodor.pkix.x509.X509CertificateImpl xcert = br.com.prinodor.pkix.cmp.Tools.convertCertificate(cert);
				content.setX509v3PKCert(xcert.getASN1Certificate());
			}
			catch (br.com.prinodor.pkix.x509.X509Exception ex)
			{
				throw new CMPException(ex);
			}
			br.com.prinodor.pkix.cmp.asn1.PKIBody body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			body.setCann(content);
			return body;
		}
		
		/// <param name="providerConf">
		/// </param>
		/// <param name="body">the ASN.1 PKIBody to decode
		/// @throws IllegalArgumentException if a mandatory field is missing from the body
		/// 
		/// </param>
		/// <seealso cref="#getType">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
			
			br.com.prinodor.pkix.cmp.asn1.CertAnnContent content = body.getCann();
			try
			{
				// The certificate is replaced only when decoding succeeds; on failure the old
				// value stays in place.
				cert = new br.com.prinodor.pkix.x509.X509CertificateImpl(content.getX509v3PKCert());
			}
			catch (br.com.prinodor.pkix.x509.X509Exception ex)
			{
				throw new CMPException(ex);
			}
		}
		
		/// <param name="cert">
		/// @throws	IllegalArgumentException if cert is null
		/// 
		/// </param>
		public CMPCertificateAnnMessage(java.security.cert.Certificate cert):base(CERTIFICATE_ANNOUNCEMENT)
		{
			br.com.prinodor.debug.Debug.checkParam(cert != null, "cert cannot be null");
			this.cert = cert;
		}
		
		/// <returns>the certifcate 
		/// 
		/// </returns>
		public virtual java.security.cert.Certificate getCertificate()
		{
			return cert;
		}
		
		/// <summary>
		/// Leaves the certificate null until decodeBody fills it.
		/// </summary>
		public CMPCertificateAnnMessage() : base(CERTIFICATE_ANNOUNCEMENT)
		{
		}
		
		public override void  bodyToString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("{\n");
			br.com.prinodor.pkix.cmp.Tools.printIndented(cert, sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("}").ToString());
		}
	}
}
