namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	/// <summary>
	/// Holds certificate confirmations keyed by their request id, under type code 24; at most one
	/// confirmation is kept per id.
	/// </summary>
	public class CMPCertificateConfirmationMessage : CMPMessage
	{
		
		/// <summary>
		/// Maps an Integer request id to its CMPCertificateStatus; because it is a HashMap,
		/// iteration order is not insertion order.
		/// </summary>
		internal java.util.Map status;
		
		/// <returns>the appropriate ASN.1 PKIBody
		/// @throws IllegalStateException if this message is not properly initialized
		/// </returns>
		/// <seealso cref="#getType">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.pkix.cmp.asn1.CertConfirmContent content = new br.com.prinodor.pkix.cmp.asn1.CertConfirmContent();
			// Confirmations are written in the map's iteration order, so their order in the
			// encoded body can differ from the order they were added.
			java.util.Iterator it = iterator();
			while (it.hasNext())
			{
				CMPCertificateStatus certStatus;
				certStatus = (CMPCertificateStatus) it.next();
				content.add(certStatus.getCertStatus());
			}
			
			br.com.prinodor.pkix.cmp.asn1.PKIBody body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			body.setCertConf(content);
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
		public override void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
			
			br.com.prinodor.pkix.cmp.asn1.CertConfirmContent content = body.getCertConf();
			// Existing confirmations are dropped first, so decoding replaces the contents instead
			// of merging; a duplicate id inside the body makes addConfirmation reject it.
			status.clear();
			for (int i = 0; i < content.size(); i++)
			{
				addConfirmation(new CMPCertificateStatus(content.get(i)));
			}
		}
		
		/// <param name="conf">the confirmation to add
		/// @throws IllegalArgumentException if conf is null or if a confirmation with the same cert req id exists
		/// </param>
		public virtual void  addConfirmation(CMPCertificateStatus conf)
		{
			br.com.prinodor.debug.Debug.checkParam(conf != null, "conf cannot be null");
			int reqId = conf.getCertReqId();
			java.lang.Integer key = new java.lang.Integer(reqId);
			// A second confirmation for the same request id is refused rather than overwriting the
			// first.
			br.com.prinodor.debug.Debug.checkParam(status.containsKey(key) == false, new java.lang.StringBuffer().append("CertificateConfirmationMessage already contains a confirmation with the cert req id : ").append(reqId).ToString());
			status.put(key, conf);
		}
		
		/// <param name="certificate">the certificate to check
		/// </param>
		/// <param name="providerConfig">
		/// @throws	NoSuchAlgorithmException if no cipher supporting the pkiinfo algorithm can be found
		/// @throws	IllegalStateException if no confirmation has been given for the certificate
		/// @throws IllegalArgumentException if certificate is null
		/// </param>
		/// <returns> a true value if the hash check succeeded 
		/// </returns>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual bool wasCertificateConfirmed(java.security.cert.X509Certificate certificate, br.com.prinodor.pkix.cmp.CMPProviderConfiguration providerconf)
		{
			if (certificate == null)
				throw new java.lang.IllegalArgumentException("certificate cannot be null");
			// A null configuration falls back to a default one for computing the hash.
			if (providerconf == null)
				providerconf = new CMPProviderConfiguration();
			
			sbyte[] certHash = CMPCertificateStatus.calculateCertHash(certificate, providerconf);
			CMPCertificateStatus[] confs = getConfirmations();
			bool ok = false;
			for (int i = 0; i < confs.Length; i++)
			{
				// Matching is by certificate hash, not by request id; only the first confirmation
				// whose hash matches is used.
				if (br.com.prinodor.misc.Arrays.equals(confs[i].getCertHash(), certHash))
				{
					CMPStatusInfo si = confs[i].getStatusInfo();
					// A missing status info counts as acceptance; otherwise only accepted or
					// granted-with-modifications count. If no hash matches, the result is false.
					ok = (si == null || si.getStatus() == CMPStatus.STATUS_ACCEPTED || si.getStatus() == CMPStatus.STATUS_GRANTED_WITH_MODS);
					break;
				}
			}
			
			return ok;
		}
		
		/// <returns> all the confirmations in this message 
		/// </returns>
		public virtual CMPCertificateStatus[] getConfirmations()
		{
			CMPCertificateStatus[] conf = new CMPCertificateStatus[size()];
			java.util.Iterator it = iterator();
			for (int i = 0; i < conf.Length; i++)
			{
				conf[i] = (CMPCertificateStatus) it.next();
			}
			return conf;
		}
		
		/// <param name="certReqId">
		/// </param>
		/// <returns> the confirmation for a given certificate request id
		/// </returns>
		public virtual CMPCertificateStatus getConfirmation(int certReqId)
		{
			// Returns null when no confirmation exists for the id.
			return (CMPCertificateStatus) status.get(new java.lang.Integer(certReqId));
		}
		
		public CMPCertificateConfirmationMessage():base(CERTIFICATE_CONFIRMATION)
		{
			status = new java.util.HashMap();
		}
		
		/// <returns> the number of confirmations in this message
		/// </returns>
		public virtual int size()
		{
			return status.size();
		}
		
		/// <returns> the iterator over all certificate statuses in this message
		/// </returns>
		public virtual java.util.Iterator iterator()
		{
			return status.values().iterator();
		}
		
		public override void  bodyToString(java.lang.StringBuffer sb, System.String tab)
		{
			java.util.Iterator it = iterator();
			
			sb.append("{\n");
			while (it.hasNext())
			{
				CMPCertificateStatus certStatus;
				certStatus = (CMPCertificateStatus) it.next();
				sb.append(new java.lang.StringBuffer().append(tab).append("\t ").ToString());
				certStatus.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
				sb.append('\n');
			}
			sb.append(new java.lang.StringBuffer().append(tab).append("}").ToString());
		}
	}
}
