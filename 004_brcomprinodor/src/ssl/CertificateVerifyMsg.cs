/*
 * Creates, on the client, and checks, on the server, the CertificateVerify signature that proves
 * the client holds the private key of its certificate. Both constructors go through runSignature,
 * which hashes the handshake messages so far with handshakeHash and then signs or verifies with
 * the key of handshake.clientCertificateMsg. The transcript is rebuilt from the message objects
 * stored on Handshake, so those fields and masterSecret must be set before either constructor
 * runs. Each message's getMessage must also give back the exact bytes that were exchanged.
 */
namespace br.com.prinodor.ssl
{
    /// <summary>
    /// Esta classe implementa a mensagem Certificate Verify do Protocolo
    /// Handshake da camada SSL.
    /// </summary>
    public partial class CertificateVerifyMsg : HandshakeMsg
    {
        // For the signature's operation
        private const bool APPLY_SIGNATURE = true;
        /// <summary>
        /// Passed as the apply argument of runSignature to choose signing or checking.
        /// </summary>
        private const bool VERIFY_SIGNATURE = false;

        // From message
        private sbyte[] signature;

        public CertificateVerifyMsg(Handshake handshake, SSLProviderConfiguration providerConf)
           : base(providerConf)
        {
            Log.println(Log.TYPE_PROTOCOL, "Message sending: CERTIFICATE_VERIFY");

            this.applySignature(handshake);

            // show the message log
            this.showMessageLog();
        }

        /// <summary>
        /// Server side: reads the 2-byte length and the signature, then checks it at once; a short
        /// message gives INTERNAL_ERROR, and a signature that does not match raises BAD_CERTIFICATE
        /// in runSignature.
        /// </summary>
        public CertificateVerifyMsg(Messages messages, Handshake handshake, SSLProviderConfiguration providerConf)
           : base(messages, providerConf)
        {
            try
            {
                Log.println(Log.TYPE_PROTOCOL, "Message receiving: CERTIFICATE_VERIFY");

                // Read the length and the signature from the received message
                int signature_length = messages.readShort();
                this.signature = messages.readBuffer(0, signature_length);

                // Verify the signature with the sent handshake messages
                this.verifySignature(handshake);
            }
            catch(MessageException)
            {
                throw new HandshakeMsgException("Error on reading CertificateVerify message !",
                                         AlertDescription.INTERNAL_ERROR);
            }

            this.showMessageLog();
        }

        /// <summary>
        /// Apply the signature over the message
        /// </summary>
        ///
        /// <param name="handshake"></param>
        public virtual void applySignature(Handshake handshake)
        {
            this.runSignature(handshake, APPLY_SIGNATURE);

            //add length and the signature size
            this.length = this.length + this.signature.Length + 2;//2=inteiro de 2 bytes
        }

        /// <summary>
        /// This routine verify the received signature with the
        /// encrypted values computed
        /// </summary>
        ///
        /// <param name="handshake"></param>
        public virtual void verifySignature(Handshake handshake)
        {
           this.runSignature(handshake, VERIFY_SIGNATURE);
        }

        /// <summary>
        /// Signs (or checks) the hashes of the handshake so far with the client certificate's
        /// key: an RSA block over MD5 and SHA, or a DSA signature over the SHA one.
        /// </summary>
        private void runSignature(Handshake handshake, bool apply)
        {
            // The client certificate message must exist and hold a certificate, since both keys
            // are read from its leaf.
            CertificateMsg clientCert = handshake.clientCertificateMsg;
            try
            {
                // The pad lengths are SSL3's: 40 bytes for SHA and 48 for MD5.
                sbyte[] sha = this.handshakeHash(handshake, "SHA", 40);
                // The key algorithm of the client certificate, not the ciphersuite, decides
                // between RSA and DSA.
                if (((java.security.Key) clientCert.getPublicKey()).getAlgorithm().Equals("RSA"))
                {
                    sbyte[] md5 = this.handshakeHash(handshake, "MD5", 48);
                    // RSA works on the 36-byte concatenation, the 16 bytes of MD5 followed by the
                    // 20 bytes of SHA.
                    sbyte[] hashes = new sbyte[md5.Length + sha.Length];
                    global::System.Array.Copy(md5, 0, hashes, 0, md5.Length);
                    global::System.Array.Copy(sha, 0, hashes, md5.Length, sha.Length);
                    if (apply)
                    {
                        javax.crypto.Cipher cipher = providerConf.getRSASignatureOnClient().createCipher("RSA");
                        // Encrypting with the private key produces the RSA signature; the cipher
                        // comes from the client-side provider entry.
                        cipher.init(javax.crypto.Cipher.ENCRYPT_MODE, (java.security.Key) clientCert.getPrivateKey());
                        this.signature = cipher.doFinal(hashes);
                    }
                    else
                    {
                        javax.crypto.Cipher cipher = providerConf.getRSASignatureOnServer().createCipher("RSA");
                        // Decrypts with the public key and compares the result with the recomputed
                        // hashes; the cipher comes from the server-side provider entry.
                        cipher.init(javax.crypto.Cipher.DECRYPT_MODE, (java.security.Key) clientCert.getPublicKey());
                        if (!br.com.prinodor.misc.Arrays.equals(cipher.doFinal(this.signature), hashes))
                            throw new HandshakeMsgException("CertificateVerify signature does not match !", AlertDescription.BAD_CERTIFICATE);
                    }
                }
                else if (apply)
                {
                    // DSA covers only the SHA hash.
                    java.security.Signature dsa = providerConf.getDSASignCertificateVerify().createSignature("DSA");
                    dsa.initSign(clientCert.getPrivateKey());
                    dsa.update(sha);
                    this.signature = dsa.sign();
                }
                else
                {
                    java.security.Signature dsa = providerConf.getDSAVerCertificateVerify().createSignature("DSA");
                    dsa.initVerify(clientCert.getPublicKey());
                    dsa.update(sha);
                    if (!dsa.verify(this.signature))
                        throw new HandshakeMsgException("CertificateVerify signature does not match !", AlertDescription.BAD_CERTIFICATE);
                }
            }
            catch (java.security.GeneralSecurityException e)
            {
                // Any provider failure, such as an unusable key, becomes INTERNAL_ERROR rather
                // than a certificate alert.
                throw new HandshakeMsgException(e.getMessage(), AlertDescription.INTERNAL_ERROR);
            }
        }

        /// <summary>
        /// SSL3: hash(master + pad_2 + hash(handshake messages + master + pad_1)).
        /// </summary>
        private sbyte[] handshakeHash(Handshake handshake, string algorithm, int padLength)
        {
            java.security.MessageDigest md = (algorithm.Equals("MD5") ? providerConf.getMD5GeneralHash() : providerConf.getSHAGeneralHash()).createMessageDigest(algorithm);
            // The handshake messages are hashed in a fixed order up to the client key exchange;
            // messages that were not exchanged, such as a missing ServerKeyExchange or
            // CertificateRequest, are null and skipped.
            HandshakeMsg[] sent = new HandshakeMsg[] { handshake.clientHelloMsg, handshake.serverHelloMsg, handshake.serverCertificateMsg, handshake.serverKeyExchangeMsg, handshake.certificateRequestMsg, handshake.serverHelloDoneMsg, handshake.clientCertificateMsg, (HandshakeMsg) handshake.clientKeyExchangeMsg };
            for (int i = 0; i < sent.Length; i++)
            {
                if (sent[i] != null)
                    md.update(sent[i].getMessage());
            }
            md.update(handshake.masterSecret);
            md.update(Encrypt.pad(0x36, padLength));
            // digest() resets the digest, so the same object computes the outer hash;
            // digest(inner) feeds inner last and finishes.
            sbyte[] inner = md.digest();
            md.update(handshake.masterSecret);
            md.update(Encrypt.pad(0x5c, padLength));
            return md.digest(inner);
        }

        public override sbyte[] getMessage()
        {
            java.io.ByteArrayOutputStream body = new java.io.ByteArrayOutputStream();
            // The signature goes out with a 2-byte length, matching the readShort used on receipt.
            HandshakeMsg.addVector(body, this.signature, 2);
            return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_CERTIFICATE_VERIFY, body.toByteArray());
        }

        // Show messages if log level is activated
        private void showMessageLog() {
            if ((Log.getLevel() & Log.TYPE_CERT) == Log.TYPE_CERT)
            {
                Log.println(Log.TYPE_CERT, "*********************************************");
                Log.print(Log.TYPE_CERT, "Signature: ");
                Log.printHexasln(Log.TYPE_CERT, this.signature);
                Log.println(Log.TYPE_CERT, "*********************************************");
                Log.println(Log.TYPE_CERT, "");
            }
        }
    }
}
