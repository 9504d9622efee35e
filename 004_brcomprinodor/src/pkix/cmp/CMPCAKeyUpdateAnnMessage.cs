/*
 * Converts the three certificates of a CA key update announcement between Java certificate objects
 * and the ASN.1 CAKeyUpdAnnContent carried in a PKIBody. getBody checks that all three are set,
 * turns each into an X509CertificateImpl through Tools.convertCertificate, wraps it in its own
 * CMPCertificate and stores it in the matching content slot. decodeBody runs the other way,
 * replacing each field with an X509CertificateImpl built from the body. The parameterless
 * constructor leaves the fields null, so getBody rejects such an instance until decodeBody has
 * filled them. X509Exception from either direction is rethrown as CMPException.
 */
namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	public class CMPCAKeyUpdateAnnMessage : CMPMessage
	{
		
		/// <summary>
		/// These three fields are filled together by the three-argument constructor or by
		/// decodeBody. getBody and bodyToString both read them.
		/// </summary>
		internal java.security.cert.Certificate oldWithNew;
		internal java.security.cert.Certificate newWithOld;
		internal java.security.cert.Certificate newWithNew;
		
		/// <returns>the appropriate ASN.1 PKIBody
		/// @throws IllegalStateException if this message is not properly initialized (fields are not set)
		/// </returns>
		/// <seealso cref="#getType">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			// These checks repeat the constructor's because an instance built with the
			// parameterless constructor reaches this point with null fields.
			br.com.prinodor.debug.Debug.checkParam(oldWithNew != null, "oldWithNew certificate cannot be null");
			br.com.prinodor.debug.Debug.checkParam(newWithOld != null, "newWithOld certificate cannot be null");
			br.com.prinodor.debug.Debug.checkParam(newWithNew != null, "newWithNew certificate cannot be null");
			
			br.com.prinodor.pkix.cmp.asn1.CAKeyUpdAnnContent content = new br.com.prinodor.pkix.cmp.asn1.CAKeyUpdAnnContent();
			br.com.prinodor.pkix.cmp.asn1.CMPCertificate cert = new br.com.prinodor.pkix.cmp.asn1.CMPCertificate();
			try
			{
				br.com.prinodor.pkix.x509.X509CertificateImpl xcert = br.com.prinodor.pkix.cmp.Tools.convertCertificate(oldWithNew);
				cert = new br.com.prinodor.pkix.cmp.asn1.CMPCertificate();
				cert.setX509v3PKCert(xcert.getASN1Certificate());
				content.setOldWithNew(cert);
				
				xcert = br.com.prinodor.pkix.cmp.Tools.convertCertificate(newWithOld);
				cert = new br.com.prinodor.pkix.cmp.asn1.CMPCertificate();
				cert.setX509v3PKCert(xcert.getASN1Certificate());
				content.setNewWithOld(cert);
				
				xcert = br.com.prinodor.pkix.cmp.Tools.convertCertificate(newWithNew);
				cert = new br.com.prinodor.pkix.cmp.asn1.CMPCertificate();
				cert.setX509v3PKCert(xcert.getASN1Certificate());
				content.setNewWithNew(cert);
			}
			catch (br.com.prinodor.pkix.x509.X509Exception ex)
			{
				// A failure on any one of the three certificates abandons the whole body, so no
				// partially filled PKIBody is returned.
				throw new CMPException("Error decoding certificate", ex);
			}
			
			br.com.prinodor.pkix.cmp.asn1.PKIBody body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			body.setCkuann(content);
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
			
			br.com.prinodor.pkix.cmp.asn1.CAKeyUpdAnnContent content = body.getCkuann();
			br.com.prinodor.pkix.cmp.asn1.CMPCertificate cert = content.getOldWithNew();
			// The fields are overwritten one at a time. If the second certificate fails to decode,
			// oldWithNew already holds the new value while the other two keep their previous ones.
			try
			{
				oldWithNew = new br.com.prinodor.pkix.x509.X509CertificateImpl(cert.getX509v3PKCert());
				cert = content.getNewWithOld();
				newWithOld = new br.com.prinodor.pkix.x509.X509CertificateImpl(cert.getX509v3PKCert());
				cert = content.getNewWithNew();
				newWithNew = new br.com.prinodor.pkix.x509.X509CertificateImpl(cert.getX509v3PKCert());
			}
			catch (br.com.prinodor.pkix.x509.X509Exception ex)
			{
				throw new CMPException("Error decoding certificate", ex);
			}
		}
		
		/// <returns>the certificate
		/// 
		/// </returns>
		public virtual java.security.cert.Certificate getOldWithNew()
		{
			return oldWithNew;
		}
		
		/// <returns>the certificate
		/// 
		/// </returns>
		public virtual java.security.cert.Certificate getNewWithOld()
		{
			return newWithOld;
		}
		
		/// <returns>the certificate
		/// 
		/// </returns>
		public virtual java.security.cert.Certificate getNewWithNew()
		{
			return newWithNew;
		}
		
		/// <param name="oldWithNew">
		/// @throws	IllegalArgumentException if oldWithNew is null
		/// 
		/// </param>
		public CMPCAKeyUpdateAnnMessage(java.security.cert.Certificate oldWithNew, java.security.cert.Certificate newWithOld, java.security.cert.Certificate newWithNew):base(KEY_UPDATE_ANNOUCEMENT)
		{
			br.com.prinodor.debug.Debug.checkParam(oldWithNew != null, "oldWithNew certificate cannot be null");
			br.com.prinodor.debug.Debug.checkParam(newWithOld != null, "newWithOld certificate cannot be null");
			br.com.prinodor.debug.Debug.checkParam(newWithNew != null, "newWithNew certificate cannot be null");
			this.oldWithNew = oldWithNew;
			this.newWithOld = newWithOld;
			this.newWithNew = newWithNew;
		}
		
		/// <summary>
		/// Meant for decoding: decodeBody must fill the fields before getBody can succeed.
		/// </summary>
		public CMPCAKeyUpdateAnnMessage():base(KEY_UPDATE_ANNOUCEMENT)
		{
		}
		
		/// <summary>
		/// The opening brace gets no tab, because the caller positions it. Each label is indented
		/// one tab past the prefix and each certificate two tabs past it. With tab "", the output
		/// starts "{\n\told with new:\n", puts the certificate at "\t\t", and ends with "}" and no
		/// trailing newline.
		/// </summary>
		public override void  bodyToString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("{\n");
			sb.append(new java.lang.StringBuffer().append(tab).append("\told with new:\n").ToString());
			br.com.prinodor.pkix.cmp.Tools.printIndented(oldWithNew, sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tnew with old:\n").ToString());
			br.com.prinodor.pkix.cmp.Tools.printIndented(newWithOld, sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tnew with new: \n").ToString());
			br.com.prinodor.pkix.cmp.Tools.printIndented(newWithNew, sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("}").ToString());
		}
	}
}
