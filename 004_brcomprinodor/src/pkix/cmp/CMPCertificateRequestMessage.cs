namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	/// <summary>
	/// Base for the certificate request message types; the concrete type code is given by the
	/// subclass.
	/// </summary>
	public abstract class CMPCertificateRequestMessage : CMPMessage
	{
		
		internal br.com.prinodor.pkix.crmf.CRMFCertificateRequestMessages certReqMessages;
		
		/// <summary>Puts the request messages into the body choice of the message type.</summary>
		public abstract void  setupPKIBodyType(br.com.prinodor.pkix.cmp.asn1.PKIBody body, br.com.prinodor.pkix.crmf.asn1.CertReqMessages msgs);
		
		public CMPCertificateRequestMessage(int type) : base(type)
		{
			certReqMessages = new br.com.prinodor.pkix.crmf.CRMFCertificateRequestMessages();
		}
		
		public CMPCertificateRequestMessage(int type, br.com.prinodor.pkix.crmf.CRMFCertificateRequestMessages certReqMessages) : base(type)
		{
			// The empty container built here is replaced at once by the argument, so a null
			// argument leaves the field null.
			this.certReqMessages = new br.com.prinodor.pkix.crmf.CRMFCertificateRequestMessages();
			this.certReqMessages = certReqMessages;
		}
		
		/// <returns>the appropriate ASN.1 PKIBody
		/// @throws IllegalStateException if this message is not properly initialized (fields are not set)
		/// </returns>
		/// <seealso cref="#getType">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.pkix.cmp.asn1.PKIBody body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			try
			{
				// setupPKIBodyType picks which body choice receives the request messages, based on
				// the message type.
				setupPKIBodyType(body, certReqMessages.getCertReqMessages(providerConf.getCRMFProviderConfiguration()));
			}
			catch (br.com.prinodor.pkix.crmf.CRMFException ex)
			{
				throw new CMPException("Error encoding certificate requests", ex);
			}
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
			try
			{
				// The cast assumes the body's current choice holds request messages; a body of
				// another kind fails at this cast.
				certReqMessages = new br.com.prinodor.pkix.crmf.CRMFCertificateRequestMessages((br.com.prinodor.pkix.crmf.asn1.CertReqMessages) body.get_Object(), providerConf.getCRMFProviderConfiguration());
			}
			catch (br.com.prinodor.pkix.crmf.CRMFException ex)
			{
				throw new CMPException("Error decoding certificate request messages", ex);
			}
		}
		
		/// <returns>the certificate request messages 
		/// 
		/// </returns>
		public virtual br.com.prinodor.pkix.crmf.CRMFCertificateRequestMessages getCertReqMessages()
		{
			return certReqMessages;
		}
		
		/// <param name="tab">a String that is prepended to all lines in this message
		/// @throws IllegalArgumentException if either parameter is null
		/// </param>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  bodyToString(java.lang.StringBuffer sb, System.String tab)
		{
			br.com.prinodor.debug.Debug.checkParam(sb != null, "sb cannot be null");
			br.com.prinodor.debug.Debug.checkParam(tab != null, "tab cannot be null");
			
			sb.append("[");
			certReqMessages.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			// The closing bracket goes on its own line at the caller's indent, while the nested
			// requests are indented one tab deeper.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
	}
}
