using System.Collections;
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509;





namespace br.com.prinodor.pkix.cmp
{
	
	/// <summary> Class to encapsulate PKIBody Key Recovery Response
	/// Usually the CA sends back the last CA certificate, a history with the key pairs
	/// it sent to the client and its (new) signature certificate.
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.cmp.asn1.PKIBody#krp">
	/// </seealso>
	public class CMPKeyRecoveryResponseMessage:CMPMessage
	{
		/// <summary>no-arg constructor that calls the superclass constructor so as to instantiate
		/// the CMPStatusInfo and GeneralInfo CMP components.
		/// also, preset the message type
		/// </summary>
		public CMPKeyRecoveryResponseMessage():base(KEY_RECOVERY_RESPONSE)
		{
			// Both lists start empty and are never null, so getBody and the getters can call
			// size() without a check.
			caCerts = new java.util.ArrayList();
			keyPairHistory = new java.util.ArrayList();
			// Default status used when building a message. decodeBody replaces it with the decoded
			// one.
			status = new CMPStatusInfo();
		}
		
		/// <summary>Gets an array containing the ca certificates held by this message </summary>
		/// <returns> an array containing the ca certificates held by this message
		/// </returns>
		public virtual java.security.cert.X509Certificate[] getCaCerts()
		{
			
			// A new array is built on each call, so changing it does not change the message, but
			// the certificate objects are shared. An empty list gives a zero-length array.
			java.security.cert.X509Certificate[] certs = new java.security.cert.X509Certificate[caCerts.size()];
			for (int c = 0; c < certs.Length; c++)
				certs[c] = (java.security.cert.X509Certificate) caCerts.get(c);
			return certs;
		}
		
		/// <summary>adds a ca cert to the collection </summary>
		/// <param name="certificate">the ca certificate to be added to this message
		/// </param>
		public virtual void  addCaCert(java.security.cert.X509Certificate certificate)
		{
			Debug.checkParam(certificate != null, "certificate cannot be null");
			// Certificates are encoded in the order they were added.
			caCerts.add(certificate);
		}
		
		/// <summary>Gets an array containing the key pair history held by this message </summary>
		/// <returns> an array containing the key pair history held by this message
		/// </returns>
		public virtual CMPCertifiedKeyPair[] getKeyPairHistory()
		{
			
			// Same copy rules as getCaCerts: a fresh array that holds the same key pair objects.
			CMPCertifiedKeyPair[] keyPairs = new CMPCertifiedKeyPair[keyPairHistory.size()];
			for (int c = 0; c < keyPairs.Length; c++)
				keyPairs[c] = (CMPCertifiedKeyPair) keyPairHistory.get(c);
			return keyPairs;
		}
		
		/// <summary>adds a key pair to the collection </summary>
		/// <param name="keyPair">the CMPCertifiedKeyPair to be added to this message
		/// </param>
		public virtual void  addKeyPair(CMPCertifiedKeyPair keyPair)
		{
			Debug.checkParam(keyPair != null, "keyPair cannot be null");
			keyPairHistory.add(keyPair);
		}
		
		/// <summary>Gets the possibly updated CA certificate that will be used this
		/// message from now onwards to sign body messages and authenticated data.
		/// This is optional, and if null it is ignored.
		/// </summary>
		/// <returns> the new signature certificate used by this message
		/// </returns>
		public virtual java.security.cert.X509Certificate getNewSignatureCertificate()
		{
			return newSignatureCertificate;
		}
		
		/// <summary>Sets the possibly updated CA certificate that will be used this
		/// message from now onwards to sign body messages and authenticated data.
		/// This is optional.
		/// </summary>
		/// <param name="aNewSignatureCertificate">the new signature certificate to be used
		/// </param>
		public virtual void  setNewSignatureCertificate(java.security.cert.X509Certificate aNewSignatureCertificate)
		{
			// Null is rejected, so once a certificate is set this method cannot clear it.
			Debug.checkParam(aNewSignatureCertificate != null, "aNewSignatureCertificate cannot be null");
			newSignatureCertificate = aNewSignatureCertificate;
		}
		
		/// <summary>Gets information about the status of the message. </summary>
		/// <returns> the status of this message
		/// </returns>
		public virtual CMPStatusInfo getStatus()
		{
			return status;
		}
		
		/// <summary>Implementation of the abstract CMPMessage.getBody() method.
		/// generates the body from the content of the CertRepMessage
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage.getBody(CMPProviderConfiguration)">
		/// </seealso>
		public override PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			//create a certificate response message
			KeyRecRepContent krp = new KeyRecRepContent();
			
			//set the status
			krp.setStatus(status.getStatusInfo());
			
			//set the new signature certificate
			CMPCertificate cf;
			// Optional field: when no certificate is set, newSigCert is left out of the content.
			if (newSignatureCertificate != null)
			{
				cf = new CMPCertificate();
				try
				{
					// Conversion to the library's certificate type gives the ASN.1 form. A failure
					// aborts building the body with a CMPException.
					cf.setX509v3PKCert(Tools.convertCertificate(newSignatureCertificate).getASN1Certificate());
				}
				catch (X509Exception ex)
				{
					throw new CMPException(ex);
				}
				krp.setNewSigCert(cf);
			}
			
			//set the ca certificates
			if (caCerts.size() > 0)
			{
				// caCerts is set only when at least one certificate exists. An empty list leaves
				// the field out instead of encoding an empty sequence.
				CaCerts _cac = new CaCerts();
				krp.setCaCerts(_cac);
				
				CMPCertificate cmpCert;
				java.security.cert.X509Certificate caCert;
				for (java.util.Iterator loopEnum0 = caCerts.iterator(); loopEnum0.hasNext(); )
				{
					cmpCert = new CMPCertificate();
					caCert = (java.security.cert.X509Certificate) loopEnum0.next();
					try
					{
						cmpCert.setX509v3PKCert(Tools.convertCertificate(caCert).getASN1Certificate());
					}
					catch (X509Exception ex)
					{
						throw new CMPException(ex);
					}
					
					_cac.add(cmpCert);
				}
			}

		    //set the key pair history
			if (keyPairHistory.size() > 0)
			{
				// Like caCerts, keyPairHist is set only when the history has at least one entry.
				KeyPairHist kph = new KeyPairHist();
                krp.setKeyPairHist(kph);
				
				for (java.util.Iterator loopEnum1 = keyPairHistory.iterator(); loopEnum1.hasNext(); )
				{
					CMPCertifiedKeyPair cpair = (CMPCertifiedKeyPair) loopEnum1.next();
					// Entries keep the order in which they were added to the history.
					kph.add(cpair.getCertifiedKeyPair());
				}
			}
			
			//create the body
			PKIBody body = new PKIBody();
			body.setKrp(krp);

			return body;
		}
		
		/// <summary>Implementation of the abstract CMPMessage.decodeBody() method.</summary>
		/// <param name="body">the body to be decoded
		/// </param>
		/// <param name="providerConf">not needed
		/// </param>
		public override void  decodeBody(PKIBody body, CMPProviderConfiguration providerConf)
		{
			Debug.checkParam(body != null, "body cannot be null");
			
			//get tha native asn1 object
			KeyRecRepContent keyRepContent = body.getKrp();

			//set the status
			status = new CMPStatusInfo(keyRepContent.getStatus());
			
			//set the new signature certificate
			if (keyRepContent.hasNewSigCert())
			{
				try
				{
					// Set only when the content carries a new signature certificate. Otherwise any
					// value set before decoding is kept.
					newSignatureCertificate = new X509CertificateImpl(keyRepContent.getNewSigCert().getX509v3PKCert());
				}
				catch (X509Exception ex)
				{
					throw new CMPException(ex);
				}
			}

            //set the ca certificates
			if (keyRepContent.hasCaCerts())
			{
                try {
                    for (int iCert = 0; iCert < keyRepContent.getCaCerts().size(); iCert++)
                    {
                        // Decoded certificates are appended after any already held, so decoding
                        // into a used object adds to its list.
                        java.security.cert.X509Certificate cert = new X509CertificateImpl(keyRepContent.getCaCerts().get(iCert).getX509v3PKCert());
                        caCerts.add(cert);
                    }
                } catch (X509Exception ex) {
                    // One undecodable certificate aborts the loop, and the certificates decoded
                    // before it stay in the list.
                    throw new CMPException(ex);
                }
			}
			
			//set the key pair history
			if (keyRepContent.hasKeyPairHist())
			{
				for (int iPair = 0; iPair < keyRepContent.getKeyPairHist().size(); iPair++)
				{
					// History entries are appended in their encoded order, after any entries
					// already held.
					CMPCertifiedKeyPair keyPair = new CMPCertifiedKeyPair(keyRepContent.getKeyPairHist().get(iPair));
					keyPairHistory.add(keyPair);
				}
			}
		}
		
		/// <summary>Implementation of the abstract CMPMessage.bodyToString() method.</summary>
		/// <param name="sb">the StringBuffer to write to
		/// </param>
        /// <param name="tab">sequence of characters that will be printed in the beginning of each line
		/// </param>
		/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage.bodyToString(java.lang.StringBuffer, String)">
		/// </seealso>
        public override void bodyToString(java.lang.StringBuffer sb, System.String tab)
		{
			// Both arguments are used on every path below, so they are checked first.
			Debug.checkParam(sb != null, "sb cannot be null");
			Debug.checkParam(tab != null, "tab cannot be null");
			
			sb.append("{\n");

			// Status is always printed. Other sections appear only when they have content.
			sb.append(tab + "\tstatus:");
			status.toString(sb, tab + "\t");
			sb.append('\n');
			
			if (newSignatureCertificate != null)
			{
				sb.append(tab + "\tnew signature certificate:\n");
				Tools.printIndented(newSignatureCertificate, sb, tab + "\t\t");
				sb.append('\n');
			}
			if (caCerts != null && caCerts.size() > 0)
			{
				sb.append(tab + "\tCA certificates {\n");
				for (java.util.Iterator it = caCerts.iterator(); it.hasNext(); )
				{
					sb.append(tab + "\t\t{\n");
					Tools.printIndented(it.next(), sb, tab + "\t\t");
					sb.append('\n');
					sb.append(tab + "\t\t}\n");
				}
			}

		    if (keyPairHistory != null && keyPairHistory.size() > 0)
			{
				sb.append(tab + "\tkey pair history {\n");
				for (java.util.Iterator it = keyPairHistory.iterator(); it.hasNext(); )
				{
					CMPCertifiedKeyPair ckp = (CMPCertifiedKeyPair) it.next();
					ckp.toString(sb, tab + "\t\t");
					sb.append('\n');
				}
			}
			
			sb.append(tab + "}");
		}
		
		/// <summary>
		/// List of X509Certificate objects, kept in the order they were added or decoded.
		/// </summary>
		private java.util.List caCerts;
        /// <summary>the key pair history, a collection of CMPCertifiedKeyPair </summary>
		private java.util.List keyPairHistory;
        /// <summary>the optional new signature certificate </summary>
		private java.security.cert.X509Certificate newSignatureCertificate;
		/// <summary>
		/// Never null: the constructor creates it and decodeBody replaces it.
		/// </summary>
		private CMPStatusInfo status;
	}
}
