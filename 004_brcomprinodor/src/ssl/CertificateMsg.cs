using br.com.prinodor.ssl.@event;

namespace br.com.prinodor.ssl
{
    /// <summary>
    /// Esta classe implementa a mensagem Certificate do Protocolo Handshake
    /// da camada SSL.
    /// </summary>
    public partial class CertificateMsg : HandshakeMsg
    {
        private readonly sbyte CHAIN_INCREMENT = 3;//increment for vector dinamic allocation
        public SSLX509Certificate[] certificateChain;

        //type = true, Client Certificate = false, Server Certificate
        private bool type;

        public CertificateMsg(SSLSocket sock, CertificateMsg serverCertificateMsg, CertificateRequestMsg certificateRequestMsg, SSLProviderConfiguration providerConf)
            : base(providerConf)
        {
            sbyte cType;
            java.util.Vector matchingCertChains = new java.util.Vector(CHAIN_INCREMENT, CHAIN_INCREMENT);
            SSLX509Certificate chosenCert = null;
            SSLX509Certificate[] dis_chosen_Certs = null;
            SSLX509Certificate[][] certificateChainList = null;
            SSLCertificationEvent certEvent = null;

            //recover the certificate concint on its machine
            this.certificateChain = new SSLX509Certificate[0];

            Log.println(Log.TYPE_PROTOCOL, "Message sending: CLIENT_CERTIFICATE");

            this.type = true;//Client
            certificateChainList = sock.ownCertificateList;

            //see if we have here a certificate chain could be sent
            for (int i = 0; i < certificateChainList.Length; i++)
            {
                for (int j = 0; j < certificateRequestMsg.certTypes.Length; j++)
                {
                    cType = certificateRequestMsg.certTypes[j];
                    if (certificateChainList[i][0].getType() == cType)
                    {
                        for (int m = 0; m < certificateChainList[i].Length; m++)
                        {
                            if (isIssueredBy(certificateChainList[i][m], certificateRequestMsg.dNames))
                            {
                                matchingCertChains.addElement(certificateChainList[i]);
                                break;
                            }
                        }
                        break;
                    }
                }
            }

            if (matchingCertChains.size() != 0)
            {
                //ask the user to choose one certificate
                java.util.Set distChossen = new java.util.HashSet();
                for (int i = 0; i < matchingCertChains.size(); i++)
                {
                    SSLX509Certificate[] certChain = (SSLX509Certificate[])matchingCertChains.elementAt(i);
                    distChossen.add(certChain[0]);
                }

                dis_chosen_Certs = (SSLX509Certificate[])distChossen.toArray(new SSLX509Certificate[distChossen.size()]);
                if (dis_chosen_Certs.Length > 1)
                {
                    certEvent = new SSLCertificationEvent(this, SSLCertificationEvent.CERTIFICATE_CHOICE,
                                            serverCertificateMsg.getPrincipal(),
                                            null, null, dis_chosen_Certs);

                    sock.fireEvent(certEvent);
                    chosenCert = certEvent.getClientCert();
                }
                else
                {
                    chosenCert = dis_chosen_Certs[0];
                }

                if (chosenCert != null)
                {
                    for (int i = 0; i < matchingCertChains.size(); i++)
                    {
                        if (((SSLX509Certificate[])matchingCertChains.elementAt(i))[0].Equals(chosenCert))
                        {
                            this.certificateChain = (SSLX509Certificate[])matchingCertChains.elementAt(i);
                            this.showMessageLog();
                            break;
                        }
                    }
                }
            }
            //the client does not have a certificate
            else
            {
                certEvent = new SSLCertificationEvent(this, SSLCertificationEvent.CERTIFICATE_CHOICE,
                                            serverCertificateMsg.getPrincipal(), null, null, null);

                sock.fireEvent(certEvent);
            }
        }

        public CertificateMsg(SSLSocket sock, Messages messages, Ciphersuite ciphersuite, SSLProviderConfiguration providerConf)
            : base(messages, providerConf)
        {
            //cert empty
            this.certificateChain = new SSLX509Certificate[0];
            SSLCertificationEvent certEvent = null;

            Log.println(Log.TYPE_PROTOCOL, "Message receiving: SERVER_CERTIFICATE");

            //false = certificate from server
            this.type = false;
            try
            {
                readMsg(sock, messages);
            }
            catch (HandshakeMsgException)
            {
                throw;
            }

            // Verify if a certificate was received
            if (certificateChain.Length == 0)
                throw new HandshakeMsgException("No certificate in the message!", AlertDescription.BAD_CERTIFICATE);

            //verify if the certificate received from the server has one of the
            //types expected for the specificated Ciphersuite
            if (certificateChain[0].getType() != ciphersuite.getCertificateType())
                throw new HandshakeMsgException("Received a certificate of unexpected type !",
                                     AlertDescription.BAD_CERTIFICATE);

            //verify the chain received from the server against the known CAs
            this.verifyChain(certificateChain, sock.caCertificateList);

            //show the receive certificate, if user refuse it, throw an exception
            certEvent = new SSLCertificationEvent(this, SSLCertificationEvent.SHOW_CERTIFICATE,
                                            certificateChain[0], null, null, null);
            certEvent.setStatus(true);
            sock.fireEvent(certEvent);

            if (!certEvent.getStatus())
                throw new HandshakeMsgException("User not agree with the certificate received",
                                         AlertDescription.CERTIFICATE_UNKNOWN);
        }

        public CertificateMsg(SSLSocket sock, Messages messages, CertificateRequestMsg certificateRequestMsg, SSLProviderConfiguration providerConf)
            : base(messages, providerConf)
        {
            bool signedByTrustedCA = false;

            //cert empty
            this.certificateChain = new SSLX509Certificate[0];
            SSLCertificationEvent certEvent = null;

            Log.println(Log.TYPE_PROTOCOL, "Message receiving: CLIENT_CERTIFICATE");

            //true = certificate from client
            this.type = true;
            readMsg(sock, messages);

            // Verify if a certificate was received
            if (certificateChain.Length == 0)
                throw new HandshakeMsgException("No certificate in the message!", AlertDescription.BAD_CERTIFICATE);

            //verify if the certificate received from the client has one of the
            //types requested by the Server's Certificate Request message
            for (int i = 0; i < certificateRequestMsg.certTypes.Length; i++)
            {
                if (certificateChain[0].getType() == certificateRequestMsg.certTypes[i])
                {
                    for (int j = 0; j < certificateChain.Length; j++)
                    {
                        signedByTrustedCA = this.isIssueredBy(certificateChain[j], certificateRequestMsg.dNames);
                        if (signedByTrustedCA)
                            break;
                    }
                    break;
                }
            }

            if (signedByTrustedCA)
            {
                this.verifyChain(certificateChain, sock.caCertificateList);
            }
            else
            {
                throw new HandshakeMsgException("Received a certificate chain of unexpected type or with a bad root CA!",
                                     AlertDescription.BAD_CERTIFICATE);
            }

            //show the receive certificate, if user refuse it, throw an exception
            certEvent = new SSLCertificationEvent(this, SSLCertificationEvent.SHOW_CERTIFICATE,
                                null, certificateChain[0], null, null);
            certEvent.setStatus(true);
            sock.fireEvent(certEvent);

            if (!certEvent.getStatus())
                throw new HandshakeMsgException("Server not agree with the certificate received",
                                         AlertDescription.CERTIFICATE_UNKNOWN);
        }

        /// <summary>
        /// Method which returns the certificate type
        /// </summary>
        ///
        /// <returns>certificate type</returns>
        public virtual sbyte getCertType()
        {
            return this.getPrincipal().getType();
        }

        public virtual bool hasSigningCapability() {
            sbyte type = this.getPrincipal().getType();
            if ( type == 3
               || type == 4)
                return false;

            return true;
        }

        public virtual SSLX509Certificate getPrincipal()
        {
            if(certificateChain.Length > 0)
                return (certificateChain[0]);
            else
                return null;
        }

        public virtual SSLX509Certificate[] getCertificateChain()
        {
            return certificateChain;
        }

        public virtual bool isEmpty()
        {
            return (certificateChain.Length == 0);
        }

        public virtual java.security.PublicKey getPublicKey()
        {
            return this.getPrincipal().getPublicKey();
        }

        public virtual java.security.PrivateKey getPrivateKey()
        {
             return this.getPrincipal().getPrivateKey();
        }

        //show messages if log level activated
        private void showMessageLog()
        {
            if ((Log.getLevel() & Log.TYPE_CERT) == Log.TYPE_CERT)
            {
                int j = 0;
                int size = certificateChain.Length;
                SSLX509Certificate sCert = null;

                Log.println(Log.TYPE_CERT, "*********************************************");
                for (j = 0; j < size; j++)
                {
                    sCert = certificateChain[j];

                    Log.println(Log.TYPE_CERT, "---------------  " + (j + 1) + "th. Certificate  ---------------");
                    Log.println(Log.TYPE_CERT, "Version......: " + sCert.getVersion());
                    Log.println(Log.TYPE_CERT, "Serial Number: " + sCert.getSerialNumber().ToString());
                    Log.println(Log.TYPE_CERT, "Signature....: " + sCert.getSigAlgName());
                    Log.println(Log.TYPE_CERT, "Issuer.......: " + sCert.getIssuerDN().getName());
                    Log.println(Log.TYPE_CERT, "Validity.....: " + sCert.getNotBefore() + " - "
                                + sCert.getNotAfter());
                    Log.println(Log.TYPE_CERT, "Subject......: " + sCert.getSubjectDN().getName());
                    Log.println(Log.TYPE_CERT, "Public Key.(ALG): " + ((java.security.Key)sCert.getPublicKey()).getAlgorithm());
                    Log.println(Log.TYPE_CERT, "Public Key.(FMT): " + ((java.security.Key)sCert.getPublicKey()).getFormat());
                    Log.print(Log.TYPE_CERT,   "Public Key.(ENC): ");
                    Log.printHexasln(Log.TYPE_CERT, ((java.security.Key)sCert.getPublicKey()).getEncoded());
                }
                Log.println(Log.TYPE_CERT, "*********************************************");
                Log.println(Log.TYPE_CERT, "");
            }
        }
    }
}
