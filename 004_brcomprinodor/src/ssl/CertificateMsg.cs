/*
 * Builds, parses, checks and serializes the handshake Certificate message for both ends of the
 * connection. Two constructors pick an own chain to send: the client matches the server's
 * CertificateRequest types and CA names, and the server matches the ciphersuite's certificate
 * type. The other two read the peer's chain through readMsg, test it, run verifyChain and let a
 * SHOW_CERTIFICATE listener reject it. The chain lives in certificateChain, with the end-entity
 * certificate at index 0 and each issuer after it, and getPrincipal, the key accessors and
 * getMessage all read that one array. isSecureCaSigned is a separate trust test on the top of the
 * chain, and no constructor runs it.
 */
using br.com.prinodor.ssl.@event;

namespace br.com.prinodor.ssl
{
    /// <summary>
    /// Esta classe implementa a mensagem Certificate do Protocolo Handshake
    /// da camada SSL.
    /// </summary>
    public partial class CertificateMsg : HandshakeMsg
    {
        /// <summary>
        /// Used as both the initial capacity and the growth step of the java.util.Vector buffers in
        /// the client constructor and in readMsg; it only affects allocation, not how many
        /// certificates fit.
        /// </summary>
        private readonly sbyte CHAIN_INCREMENT = 3;//increment for vector dinamic allocation
        /// <summary>
        /// Ordered leaf first, each element followed by the certificate that signed it, as
        /// verifyChain expects; every constructor starts it as an empty array, so it is not null
        /// after construction and an empty array means no certificate.
        /// </summary>
        public SSLX509Certificate[] certificateChain;

        //type = true, Client Certificate = false, Server Certificate
        private bool type;

        /// <summary>
        /// Client side: picks the chain that answers a CertificateRequest. A chain qualifies when
        /// its first certificate's type is one of certTypes and some certificate in it has an
        /// issuer among dNames. When the qualifying chains have several distinct leaves, the
        /// socket's listener chooses among them, and the first chain whose leaf equals the choice
        /// is kept. With no qualifying chain, or when the listener returns no choice,
        /// certificateChain stays empty and an empty Certificate message is sent.
        /// </summary>
        public CertificateMsg(SSLSocket sock, CertificateMsg serverCertificateMsg, CertificateRequestMsg certificateRequestMsg, SSLProviderConfiguration providerConf)
            : base(providerConf)
        {
            sbyte cType;
            // Holds whole chains (SSLX509Certificate[]), not single certificates, in the order
            // they appear in ownCertificateList.
            java.util.Vector matchingCertChains = new java.util.Vector(CHAIN_INCREMENT, CHAIN_INCREMENT);
            SSLX509Certificate chosenCert = null;
            SSLX509Certificate[] dis_chosen_Certs = null;
            SSLX509Certificate[][] certificateChainList = null;
            SSLCertificationEvent certEvent = null;

            //recover the certificate concint on its machine
            this.certificateChain = new SSLX509Certificate[0];

            Log.println(Log.TYPE_PROTOCOL, "Message sending: CLIENT_CERTIFICATE");

            this.type = true;//Client
            // Each own chain is indexed at [0] without a length check, so every entry of
            // ownCertificateList must hold at least one certificate.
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
                            // Every certificate in the chain is tried, so a chain qualifies when
                            // its intermediate or top certificate is issued by a requested CA even
                            // if the leaf is not; with an empty dNames list the first certificate
                            // already matches.
                            if (isIssueredBy(certificateChainList[i][m], certificateRequestMsg.dNames))
                            {
                                matchingCertChains.addElement(certificateChainList[i]);
                                // Adds the chain once and stops scanning its certificates.
                                break;
                            }
                        }
                        // Only the first requested type equal to the leaf type is tested; after it
                        // the chain is done whether or not it matched, so no chain is added twice.
                        break;
                    }
                }
            }

            if (matchingCertChains.size() != 0)
            {
                //ask the user to choose one certificate
                java.util.Set distChossen = new java.util.HashSet();
                // Collects distinct leaves, so chains that share a leaf by Equals and hash code
                // become one choice. Example: chains [L1, CA1], [L1, CA2] and [L2, CA1] give {L1,
                // L2}, two entries, so the listener is asked.
                for (int i = 0; i < matchingCertChains.size(); i++)
                {
                    SSLX509Certificate[] certChain = (SSLX509Certificate[])matchingCertChains.elementAt(i);
                    distChossen.add(certChain[0]);
                }

                // The order of this array comes from the HashSet and is not the order of
                // ownCertificateList.
                dis_chosen_Certs = (SSLX509Certificate[])distChossen.toArray(new SSLX509Certificate[distChossen.size()]);
                if (dis_chosen_Certs.Length > 1)
                {
                    // The event carries the server's leaf, so the listener can see who asks,
                    // together with the candidate leaves; the pick is read back through
                    // getClientCert, and null there means no certificate is sent.
                    certEvent = new SSLCertificationEvent(this, SSLCertificationEvent.CERTIFICATE_CHOICE,
                                            serverCertificateMsg.getPrincipal(),
                                            null, null, dis_chosen_Certs);

                    sock.fireEvent(certEvent);
                    chosenCert = certEvent.getClientCert();
                }
                else
                {
                    // A single distinct leaf is used without asking the listener.
                    chosenCert = dis_chosen_Certs[0];
                }

                if (chosenCert != null)
                {
                    for (int i = 0; i < matchingCertChains.size(); i++)
                    {
                        // Takes the first qualifying chain with the chosen leaf; a certificate
                        // returned by the listener that is not among the candidates matches
                        // nothing and leaves the chain empty.
                        if (((SSLX509Certificate[])matchingCertChains.elementAt(i))[0].Equals(chosenCert))
                        {
                            this.certificateChain = (SSLX509Certificate[])matchingCertChains.elementAt(i);
                            // The chain is logged only when one was chosen.
                            this.showMessageLog();
                            break;
                        }
                    }
                }
            }
            //the client does not have a certificate
            else
            {
                // No own chain fits the request: the listener is told with no candidates, its
                // answer is not read, and the message goes out with an empty chain.
                certEvent = new SSLCertificationEvent(this, SSLCertificationEvent.CERTIFICATE_CHOICE,
                                            serverCertificateMsg.getPrincipal(), null, null, null);

                sock.fireEvent(certEvent);
            }
        }

        /// <summary>
        /// Client side: reads the server's chain and rejects it with BAD_CERTIFICATE when it is
        /// empty, when its leaf is not of the ciphersuite's certificate type, or when verifyChain
        /// fails, tested in that order. Only after these checks is the leaf shown to the listener,
        /// which may still refuse it.
        /// </summary>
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
                // Rethrows unchanged, keeping the alert chosen in readMsg.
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
            // The status starts as accepted, so a listener that does nothing lets the certificate
            // through; setting it to false leads to CERTIFICATE_UNKNOWN below.
            certEvent.setStatus(true);
            sock.fireEvent(certEvent);

            if (!certEvent.getStatus())
                throw new HandshakeMsgException("User not agree with the certificate received",
                                         AlertDescription.CERTIFICATE_UNKNOWN);
        }

        /// <summary>
        /// Server side: reads the client's chain and keeps it only if its leaf type is one of the
        /// requested types, some certificate in it is issued by a requested CA, and verifyChain
        /// passes; the listener may still refuse it afterwards.
        /// </summary>
        public CertificateMsg(SSLSocket sock, Messages messages, CertificateRequestMsg certificateRequestMsg, SSLProviderConfiguration providerConf)
            : base(messages, providerConf)
        {
            // Stays false when no requested type matches the leaf, so a wrong type and a wrong CA
            // both end in the same BAD_CERTIFICATE.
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
                        // Any certificate in the chain may carry the requested issuer; an empty
                        // dNames list makes the first one match.
                        signedByTrustedCA = this.isIssueredBy(certificateChain[j], certificateRequestMsg.dNames);
                        if (signedByTrustedCA)
                            break;
                    }
                    // Stops after the first matching type, since the remaining types would test
                    // the same leaf type.
                    break;
                }
            }

            if (signedByTrustedCA)
            {
                // Runs only after the type and name test passes, so the chain must pass both.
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
            // Preset to accepted, as in the client-side receive; the listener refuses by clearing
            // it.
            certEvent.setStatus(true);
            sock.fireEvent(certEvent);

            if (!certEvent.getStatus())
                throw new HandshakeMsgException("Server not agree with the certificate received",
                                         AlertDescription.CERTIFICATE_UNKNOWN);
        }

        /// <summary>
        /// Server certificate to send: the first own chain whose certificate is of the type the
        /// ciphersuite needs.
        /// </summary>
        public CertificateMsg(SSLX509Certificate[][] ownCertificateList, Ciphersuite ciphersuite, SSLProviderConfiguration providerConf)
            : base(providerConf)
        {
            Log.println(Log.TYPE_PROTOCOL, "Message sending: SERVER_CERTIFICATE");
            this.type = false;
            this.certificateChain = new SSLX509Certificate[0];
            // A null own list is tolerated and ends, like no match, in the exception below.
            for (int i = 0; ownCertificateList != null && i < ownCertificateList.Length; i++)
            {
                // Empty chains are skipped, so [0] is never read on them.
                if (ownCertificateList[i].Length > 0 && ownCertificateList[i][0].getType() == ciphersuite.getCertificateType())
                {
                    this.certificateChain = ownCertificateList[i];
                    break;
                }
            }
            if (certificateChain.Length == 0)
                throw new HandshakeMsgException("No own certificate of the type the ciphersuite needs !", (sbyte) 34);
            this.showMessageLog();
        }

        /// <summary>
        /// Reads the chain: a 3-byte total length, then each DER certificate with a 3-byte length.
        /// </summary>
        private void readMsg(SSLSocket sock, Messages messages)
        {
            java.util.Vector chain = new java.util.Vector(CHAIN_INCREMENT, CHAIN_INCREMENT);
            try
            {
                int total = readLength(messages);
                int read = 0;
                while (read < total)
                {
                    int certLength = readLength(messages);
                    chain.addElement(new SSLX509Certificate(messages.readBuffer(0, certLength)));
                    // Counts the entry's 3-byte prefix as well as its DER bytes, because total is
                    // measured the same way. Example: one 1000-byte certificate gives a total of
                    // 1003; after one pass read is 1003 and the loop ends.
                    read += certLength + 3;
                }
            }
            catch (MessageException)
            {
                // Running out of bytes anywhere in the list, whether in a length or inside a
                // certificate, becomes BAD_CERTIFICATE.
                throw new HandshakeMsgException("Incomplete Certificate message !", AlertDescription.BAD_CERTIFICATE);
            }
            // Copies into an array of exactly the parsed size; a total of 0 gives an empty chain,
            // which both receiving constructors reject.
            this.certificateChain = new SSLX509Certificate[chain.size()];
            chain.copyInto(this.certificateChain);
            this.showMessageLog();
        }

        private static int readLength(Messages messages)
        {
            // Reads a big-endian 24-bit length; the & 0xff turns each signed byte into 0..255
            // before shifting. Example: bytes 0x00, 0x03, 0xE8 give 0x0003E8 = 1000. The largest
            // value is 16,777,215.
            int length = (messages.readByte() & 0xff) << 16;
            length |= (messages.readByte() & 0xff) << 8;
            return length | (messages.readByte() & 0xff);
        }

        public override sbyte[] getMessage()
        {
            java.io.ByteArrayOutputStream certs = new java.io.ByteArrayOutputStream();
            try
            {
                // Mirrors readMsg: each certificate's DER encoding gets a 3-byte length, then the
                // whole list is wrapped in another 3-byte length before the handshake header is
                // added.
                for (int i = 0; i < certificateChain.Length; i++)
                    HandshakeMsg.addVector(certs, certificateChain[i].getEncoded(), 3);
            }
            catch (java.security.cert.CertificateEncodingException e)
            {
                // An encoding failure is turned into an unchecked IllegalStateException rather
                // than a HandshakeMsgException.
                throw new java.lang.IllegalStateException(e.getMessage());
            }
            java.io.ByteArrayOutputStream body = new java.io.ByteArrayOutputStream();
            HandshakeMsg.addVector(body, certs.toByteArray(), 3);
            return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_CERTIFICATE, body.toByteArray());
        }

        /// <summary>
        /// Every certificate must be in its validity period and signed by the next one in the
        /// chain; whether the top is trusted is isSecureCaSigned's question.
        /// </summary>
        private void verifyChain(SSLX509Certificate[] chain, SSLX509Certificate[] caList)
        {
            for (int i = 0; i < chain.Length; i++)
            {
                try
                {
                    // Each certificate, the top one included, is checked against the current time.
                    chain[i].checkValidity(new java.util.Date());
                }
                catch (java.security.cert.CertificateException)
                {
                    throw new HandshakeMsgException("Certificate out of its validity period !", (sbyte) 39);
                }
                // The last certificate has no successor, so its own signature is not checked here.
                // Example: for [leaf, intermediate, root], the leaf is verified with the
                // intermediate's key and the intermediate with the root's.
                if (i + 1 < chain.Length)
                {
                    try
                    {
                        chain[i].verify(chain[i + 1].getPublicKey());
                    }
                    catch (java.security.GeneralSecurityException)
                    {
                        throw new HandshakeMsgException("Invalid signature in the certificate chain !", AlertDescription.BAD_CERTIFICATE);
                    }
                }
            }
        }

        /// <summary>
        /// True when the top of the chain is, or is signed by, one of the socket's CAs. Otherwise
        /// the listener is asked (ISSUER_UNKNOWN) and its answer is returned.
        /// </summary>
        public virtual bool isSecureCaSigned(SSLSocket sock)
        {
            // An empty chain is untrusted, and the listener is not asked.
            if (certificateChain.Length == 0)
                return false;
            SSLX509Certificate top = certificateChain[certificateChain.Length - 1];
            SSLX509Certificate[] caList = sock.caCertificateList;
            for (int i = 0; caList != null && i < caList.Length; i++)
            {
                // An exact match with a known CA trusts the top at once.
                if (caList[i].Equals(top))
                    return true;
                // A matching issuer name is not enough: the signature must also verify with that
                // CA's key. A failure is ignored and the search goes on, since another CA may
                // share the subject name.
                if (caList[i].getSubjectDN().Equals(top.getIssuerDN()))
                {
                    try
                    {
                        top.verify(caList[i].getPublicKey());
                        return true;
                    }
                    catch (java.security.GeneralSecurityException)
                    {
                    }
                }
            }
            SSLCertificationEvent certEvent = new SSLCertificationEvent(this, SSLCertificationEvent.ISSUER_UNKNOWN, certificateChain[0], null, top, null);
            // Preset to rejected, so the chain is refused unless the listener sets the status to
            // true; the event carries both the leaf and the top certificate.
            certEvent.setStatus(false);
            sock.fireEvent(certEvent);
            return certEvent.getStatus();
        }

        /// <summary>
        /// True when the certificate's issuer is one of the DER names (an empty list takes any).
        /// </summary>
        private bool isIssueredBy(SSLX509Certificate cert, java.util.List dNames)
        {
            if (dNames == null || dNames.size() == 0)
                return true;
            sbyte[] issuer;
            try
            {
                // The issuer name is re-encoded to DER so it can be compared byte by byte with
                // dNames, which CertificateRequestMsg builds or reads as DER; a name that cannot
                // be encoded matches nothing.
                issuer = new br.com.prinodor.pkix.x509.X509Principal(cert.getIssuerDN()).getEncoded();
            }
            catch (br.com.prinodor.pkix.x509.X509Exception)
            {
                return false;
            }
            java.util.Iterator it = dNames.iterator();
            while (it.hasNext())
            {
                if (br.com.prinodor.misc.Arrays.equals(issuer, (sbyte[]) it.next()))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A ServerKeyExchange is needed for ephemeral D-H and for an exportable RSA suite whose
        /// certificate key is longer than the export limit.
        /// </summary>
        public virtual bool requireKeyExchange(Ciphersuite ciphersuite)
        {
            sbyte certType = ciphersuite.getCertificateType();
            if (certType == SSLX509Certificate.CERTTYPE_RSA_EPHEMERAL_DH || certType == SSLX509Certificate.CERTTYPE_DSS_EPHEMERAL_DH)
                return true;
            // With RSA key exchange and an exportable cipher, the certificate key may be used
            // directly only up to the suite's size limit. Example: a 1024-bit modulus with a
            // 512-bit limit needs the message, and a 512-bit one does not. A non-RSA key returns
            // false.
            if (ciphersuite.getKeyExchAlgorithm().Equals(Ciphersuite.KEA_RSA) && ciphersuite.getCipherSpec().isExportable())
            {
                // Needs a non-empty chain, since the key is read from the leaf through
                // getPrincipal.
                java.security.PublicKey key = this.getPublicKey();
                if (key is java.security.interfaces.RSAPublicKey)
                    return ((java.security.interfaces.RSAPublicKey) key).getModulus().bitLength() > ciphersuite.getKeyExchSizeLimit();
            }
            return false;
        }

        /// <summary>
        /// Method which returns the certificate type
        /// </summary>
        ///
        /// <returns>certificate type</returns>
        public virtual sbyte getCertType()
        {
            // Reads the leaf; with an empty chain getPrincipal returns null, so callers must check
            // isEmpty first.
            return this.getPrincipal().getType();
        }

        public virtual bool hasSigningCapability() {
            sbyte type = this.getPrincipal().getType();
            // Types 3 and 4 are the codes that CertificateRequestMsg's log names RSA_FIXED_DH and
            // DSS_FIXED_DH; every other type, the ephemeral D-H ones included, counts as able to
            // sign.
            if ( type == 3
               || type == 4)
                return false;

            return true;
        }

        public virtual SSLX509Certificate getPrincipal()
        {
            // Returns null for an empty chain; the accessors below that call it expect a non-empty
            // chain.
            if(certificateChain.Length > 0)
                return (certificateChain[0]);
            else
                return null;
        }

        public virtual SSLX509Certificate[] getCertificateChain()
        {
            // Returns the field itself, so changes made to the array are seen by this message.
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
             // CertificateVerifyMsg signs with this key, taken from the client's own certificate
             // message.
             return this.getPrincipal().getPrivateKey();
        }

        //show messages if log level activated
        private void showMessageLog()
        {
            // The level is a bit mask, and the dump runs only when the TYPE_CERT bit is set.
            if ((Log.getLevel() & Log.TYPE_CERT) == Log.TYPE_CERT)
            {
                int j = 0;
                int size = certificateChain.Length;
                SSLX509Certificate sCert = null;

                Log.println(Log.TYPE_CERT, "*********************************************");
                for (j = 0; j < size; j++)
                {
                    sCert = certificateChain[j];

                    // Certificates are numbered from 1 in chain order, leaf first.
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
