/*
 * Holds one certificate's confirmation entry: a certificate request ID, a digest of the
 * certificate's encoded bytes and, optionally, a status info. An entry is built either from a
 * local X509Certificate or from a decoded CertStatus structure. From a certificate,
 * calculateCertHash finds the digest algorithm through AlgorithmMap and creates the digest with
 * the provider configuration's factory. getCertStatus turns the fields back into a CertStatus. The
 * certificate reference is kept only by the certificate constructors; the other constructors leave
 * it null.
 */
namespace br.com.prinodor.pkix.cmp
{
	
	public class CMPCertificateStatus
	{
		public virtual int getCertReqId()
		{
			return certReqId;
		}
		
		public virtual sbyte[] getCertHash()
		{
			return certHash;
		}
		
		public virtual CMPStatusInfo getStatusInfo()
		{
			return statusInfo;
		}
		
		/// <summary>
		/// Request ID that pairs this status with the certificate request it answers; it is written
		/// to CertStatus widened to long.
		/// </summary>
		private int certReqId;
		
		/// <summary>
		/// Digest of the whole encoded certificate, not of its public key; filled either by
		/// calculateCertHash or by copying the received hash bytes.
		/// </summary>
		private sbyte[] certHash;
		
		/// <summary>
		/// Optional; null when built from a certificate without a status, or when the received
		/// CertStatus had no status info.
		/// </summary>
		private CMPStatusInfo statusInfo;
		
		/// <summary>
		/// Set only by the certificate constructors, so getCertificate returns null for a status
		/// decoded from ASN.1.
		/// </summary>
		private global::java.security.cert.X509Certificate certificate;
		
		public CMPCertificateStatus()
		{
			certificate = null;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;br/com/prinodor/pkix/cmp/CMPException;"})]
		public CMPCertificateStatus(int certReqId, global::java.security.cert.X509Certificate cert, CMPProviderConfiguration providerconf)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(cert != null, "cert cannot be null");
			}
			this.certReqId = certReqId;
			// The hash is computed before the certificate is stored, so a digest or encoding
			// failure throws CMPException and no certificate is stored.
			certHash = calculateCertHash(cert, providerconf);
			
			this.certificate = cert;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;br/com/prinodor/pkix/cmp/CMPException;"})]
		public static sbyte[] calculateCertHash(global::java.security.cert.X509Certificate cert, CMPProviderConfiguration providerconf)
		{
			global::br.com.prinodor.pkix.x509.AlgorithmMap alg = global::br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
			global::System.String alg_sig_name = cert.getSigAlgName();
			global::System.String s = alg.getMessageDigestAlgorithm(alg_sig_name);
			// A null mapping means the signature name is unknown to AlgorithmMap; the message
			// includes the name to help extend the map.
			if (s == null)
			{
				throw new CMPException("Digest algorithm could not be recognized from signature name \"" + alg_sig_name + "\" (check AlgorithmMap)");
			}
			
			global::java.security.MessageDigest digester = null;
			try
			{
				digester = providerconf.getCertStatusMessageDigestFactory().createMessageDigest(s);
			}
			catch (global::java.security.NoSuchAlgorithmException nsaex)
			{
				throw new CMPException(nsaex);
			}
			
			catch (global::java.security.NoSuchProviderException nspex)
			{
				throw new CMPException(nspex);
			}
			
			sbyte[] bb = null;
			try
			{
				// The digest covers the complete DER encoding returned by getEncoded.
				bb = digester.digest(((global::java.security.cert.Certificate)cert).getEncoded());
			}
			catch (global::java.security.cert.CertificateEncodingException kex)
			{
				throw new CMPException(kex);
			}
			
			
			return bb;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;br/com/prinodor/pkix/cmp/CMPException;"})]
		public CMPCertificateStatus(int certReqId, global::java.security.cert.X509Certificate cert, CMPStatusInfo status, CMPProviderConfiguration providerconf) : this(certReqId, cert, providerconf)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(status != null, "status cannot be null");
			}
			statusInfo = status;
		}
		
		public CMPCertificateStatus(global::br.com.prinodor.pkix.cmp.asn1.CertStatus status)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(status != null, "status cannot be null");
			}
			
			// The hash bytes are taken as received and are not checked against any certificate.
			certHash = status.getCertHash().getByteArray();
			
			certReqId = status.getCertReqId().getValue().intValue();
			
			// Status info is optional in CertStatus, so statusInfo stays null when the structure
			// has none.
			if (status.hasStatusInfo())
				statusInfo = new CMPStatusInfo(status.getStatusInfo());
			
			certificate = null;
		}
		
		public virtual global::br.com.prinodor.pkix.cmp.asn1.CertStatus getCertStatus()
		{
			global::br.com.prinodor.pkix.cmp.asn1.CertStatus f = new global::br.com.prinodor.pkix.cmp.asn1.CertStatus();
			f.setCertHash(certHash);
			f.setCertReqId((long) certReqId);
			if (statusInfo != null)
			{
				f.setStatusInfo(statusInfo.getStatusInfo());
			}
			
			return f;
		}
		
		public override global::System.String ToString()
		{
			global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary>
		/// Nested printer. The opening line has no tab prefix because callers write it right after
		/// their own label. Fields are indented one tab deeper, and the closing brace sits at the
		/// given tab. Status info is printed only when present.
		/// </summary>
		public virtual void  toString(global::java.lang.StringBuffer sb, global::System.String tab)
		{
			sb.append("Certificate status {\n");
			sb.append(tab + "\t Certificate Request ID:" + certReqId + "\n");
			sb.append(tab + "\t Cert Hash:" + br.com.prinodor.pkix.cmp.Tools.toHex(certHash) + "\n");
			if (statusInfo != null)
			{
				sb.append(tab + "\t Status info : ");
				statusInfo.toString(sb, tab + "\t");
				sb.append('\n');
			}
			
			sb.append(tab + "}");
		}
		
		public virtual global::java.security.cert.X509Certificate getCertificate()
		{
			return certificate;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;java/lang/CloneNotSupportedException;"})]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
		public new virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
			return base.MemberwiseClone();
		}
	}
}
