/*
 * Holds one certified key pair of a CMP response: either a plain certificate or an encrypted
 * certificate, plus an optional encrypted private key and optional publication info. The ASN.1
 * constructor decodes a CertifiedKeyPair into these fields, and getCertifiedKeyPair encodes them
 * back. Each constructor sets at most one of the two certificate fields. Encoding uses the
 * encrypted certificate whenever it is set and fails when neither is set.
 */
namespace br.com.prinodor.pkix.cmp
{
	
	public class CMPCertifiedKeyPair
	{
		/// <summary>
		/// Optional publication info; it can be replaced at any time through setPubInfo.
		/// </summary>
		private br.com.prinodor.pkix.crmf.PublicationInfos pubInfo;
		
		/// <summary>
		/// Plain certificate; may be any Certificate until encoding converts it to
		/// X509CertificateImpl.
		/// </summary>
		private global::java.security.cert.Certificate certificate;
		
		/// <summary>
		/// Set instead of certificate when the pair carries an encrypted certificate.
		/// </summary>
		private CMPEncryptedValue encryptedCertificate;
		
		private CMPEncryptedValue encryptedPrivateKey;
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;br/com/prinodor/pkix/cmp/CMPException;"})]
		public virtual br.com.prinodor.pkix.cmp.asn1.CertifiedKeyPair getCertifiedKeyPair()
		{
			br.com.prinodor.pkix.cmp.asn1.CertifiedKeyPair ckp = new br.com.prinodor.pkix.cmp.asn1.CertifiedKeyPair();
			br.com.prinodor.pkix.cmp.asn1.CertOrEncCert ccoe = new br.com.prinodor.pkix.cmp.asn1.CertOrEncCert();
			ckp.setCertOrEncCert(ccoe);
			if (encryptedCertificate != null)
				ccoe.setEncryptedCert(encryptedCertificate.getEncryptedValue());
			else
			{
				if (certificate != null)
				{
					// Only X509CertificateImpl can supply the ASN.1 form. Any other Certificate is
					// re-parsed from its encoding, and the converted object replaces the field, so
					// later getCertificate calls return it.
					if (!(certificate is br.com.prinodor.pkix.x509.X509CertificateImpl))
					{
						try
						{
							certificate = new br.com.prinodor.pkix.x509.X509CertificateImpl(certificate.getEncoded());
						}
						catch (global::java.security.cert.CertificateEncodingException e)
						{
							throw new CMPException(e);
						}
						catch (br.com.prinodor.pkix.x509.X509Exception e)
						{
							throw new CMPException("Error converting certificate to X509CertificateImpl", e);
						}
					}
					try
					{
						ccoe.setCertificate(new br.com.prinodor.pkix.cmp.asn1.CMPCertificate().setX509v3PKCert(((br.com.prinodor.pkix.x509.X509CertificateImpl) certificate).getASN1Certificate()));
					}
					catch (br.com.prinodor.pkix.x509.X509Exception e)
					{
						throw new CMPException("error encoding certificate", e);
					}
				}
				else
					throw new CMPException("One of certificate or encrypted certificate must be given");
			}
			// The private key is optional and is omitted when no encrypted key was set.
			if (encryptedPrivateKey != null)
				ckp.setPrivateKey(encryptedPrivateKey.getEncryptedValue());
			
			if (pubInfo != null)
			{
				try
				{
					ckp.setPublicationInfo(pubInfo.getPKIPublicationInfo());
				}
				catch (br.com.prinodor.pkix.crmf.CRMFException e)
				{
					throw new CMPException("Error encoding PKI Publication info", e);
				}
				catch (br.com.prinodor.asn1.EncodingException e)
				{
					throw new CMPException("Error encoding PKI Publication info", e);
				}
			}
			
			return ckp;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;br/com/prinodor/pkix/cmp/CMPException;"})]
		public CMPCertifiedKeyPair(br.com.prinodor.pkix.cmp.asn1.CertifiedKeyPair keyPair)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(keyPair != null, "keyPair should not be null");
			}
			
			// Any choice other than CERTIFICATE is read as an encrypted certificate.
			if (((br.com.prinodor.asn1.ASN1Choice) keyPair.getCertOrEncCert()).which() == br.com.prinodor.pkix.cmp.asn1.CertOrEncCert.CERTIFICATE)
			{
				try
				{
					// The received certificate is parsed into an X509CertificateImpl, so a later
					// re-encoding needs no conversion.
					certificate = new br.com.prinodor.pkix.x509.X509CertificateImpl(keyPair.getCertOrEncCert().getCertificate().getX509v3PKCert());
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
					throw new CMPException("Error decoding certificate", e);
				}
			}
			else
			{
				encryptedCertificate = new CMPEncryptedValue(keyPair.getCertOrEncCert().getEncryptedCert());
			}
			
			// The private key and publication info are optional in the structure and are decoded
			// only when present; otherwise they stay null.
			if (keyPair.hasPrivateKey())
			{
				encryptedPrivateKey = new CMPEncryptedValue(keyPair.getPrivateKey());
			}
			
			if (keyPair.hasPublicationInfo())
			{
				try
				{
					pubInfo = new br.com.prinodor.pkix.crmf.PublicationInfos(keyPair.getPublicationInfo());
				}
				catch (br.com.prinodor.pkix.crmf.CRMFException e)
				{
					throw new CMPException("Error decoding publication info", e);
				}
			}
		}
		
		/// <summary>
		/// Plain-certificate form. The certificate is stored as given and is converted only when
		/// encoded.
		/// </summary>
		public CMPCertifiedKeyPair(global::java.security.cert.Certificate cert)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(cert != null, "cert should not be null");
			}
			
			certificate = cert;
		}
		
		/// <summary>
		/// Encrypted-certificate form; certificate stays null, so hasPlainCertificate returns
		/// false.
		/// </summary>
		public CMPCertifiedKeyPair(CMPEncryptedValue encryptedCertificate)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(encryptedCertificate != null, "encryptedCertificated should not be null");
			}
			
			this.encryptedCertificate = encryptedCertificate;
		}
		
		public virtual bool hasPlainCertificate()
		{
			return certificate != null;
		}
		
		public virtual bool hasEncryptedCertificate()
		{
			return encryptedCertificate != null;
		}
		
		public virtual bool hasEncryptedPrivateKey()
		{
			return encryptedPrivateKey != null;
		}
		
		public virtual bool hasPubInfo()
		{
			return pubInfo != null;
		}
		
		public virtual br.com.prinodor.pkix.crmf.PublicationInfos getPubInfo()
		{
			return pubInfo;
		}
		
		public virtual void  setPubInfo(br.com.prinodor.pkix.crmf.PublicationInfos aPubInfo)
		{
			pubInfo = aPubInfo;
		}
		
		public virtual global::java.security.cert.Certificate getCertificate()
		{
			return certificate;
		}
		
		public virtual CMPEncryptedValue getEncryptedCertificate()
		{
			return encryptedCertificate;
		}
		
		public virtual CMPEncryptedValue getEncryptedPrivateKey()
		{
			return encryptedPrivateKey;
		}
		
		public virtual void  setEncryptedPrivateKey(CMPEncryptedValue aEncryptedPrivateKey)
		{
			encryptedPrivateKey = aEncryptedPrivateKey;
		}
		
		public override global::System.String ToString()
		{
			global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary>
		/// Nested printer. Each present part is written on its own labelled block one tab in,
		/// absent parts are skipped, and the closing brace sits at the given tab. No opening brace
		/// is written, so the caller supplies it.
		/// </summary>
		public virtual void  toString(global::java.lang.StringBuffer sb, global::System.String tab)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(sb != null, "sb cannot be null");
				global::br.com.prinodor.debug.Debug.checkParam(tab != null, "tab cannot be null");
			}
			
			if (certificate != null)
			{
				sb.append(tab + "\tplain certificate {\n");
				br.com.prinodor.pkix.cmp.Tools.printIndented(certificate, sb, tab);
				sb.append(tab + "\t}\n");
			}
			if (encryptedCertificate != null)
			{
				sb.append(tab + "\tencrypted certificate : ");
				encryptedCertificate.toString(sb, tab + "\t");
				sb.append('\n');
			}
			if (encryptedPrivateKey != null)
			{
				sb.append(tab + "\tencrypted private key : ");
				encryptedPrivateKey.toString(sb, tab + "\t");
				sb.append('\n');
			}
			
			if (pubInfo != null)
			{
				sb.append(tab + "\tpublication info: {\n");
				br.com.prinodor.pkix.cmp.Tools.printIndented(pubInfo, sb, tab);
				sb.append(tab + "\t}\n");
			}
			
			sb.append(tab + "}");
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;java/lang/CloneNotSupportedException;"})]
		public new virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}
	}
}
