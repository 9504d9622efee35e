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
