/*
 * Builds, on the server, or parses, on the client, the CertificateRequest handshake message: a
 * list of acceptable certificate type codes and a list of CA names in DER form. CertificateMsg
 * reads the public certTypes and dNames fields to pick or check the client's chain. getMessage
 * writes them back as a type list with a 1-byte length, followed by a names list with a 2-byte
 * length in which each name has its own 2-byte length.
 */
namespace br.com.prinodor.ssl
{
    /// <summary>
    /// Esta classe implementa a mensagem Certificate Request do Protocolo
    /// Handshake da camada SSL.
    /// </summary>
    public class CertificateRequestMsg : HandshakeMsg
    {
        /// <summary>
        /// One byte per type, compared with SSLX509Certificate.getType() of a chain's leaf.
        /// </summary>
        public sbyte[] certTypes;
        /// <summary>
        /// Each entry is an sbyte[] DER name; an empty list makes CertificateMsg accept any issuer.
        /// </summary>
        public java.util.List dNames;
        private readonly int INCREMENT;

        /// <summary>
        /// Server side: asks for a signing certificate (RSA or DSS, and for the fixed D-H suites
        /// a fixed D-H one) issued by one of the socket's CAs, named by their DER subject.
        /// </summary>
        public CertificateRequestMsg(SSLX509Certificate[] caCertificateList, Ciphersuite ciphersuite, SSLProviderConfiguration providerConf)
            : base(providerConf)
        {
            INCREMENT = 3;
            Log.println(Log.TYPE_PROTOCOL, "Message sending: CERTIFICATE_REQUEST");
            // Fixed D-H certificate types are offered only for D-H key exchange; otherwise just
            // the two signing types are offered.
            if (ciphersuite.getKeyExchAlgorithm().Equals(Ciphersuite.KEA_DH))
                certTypes = new sbyte[] { SSLX509Certificate.CERTTYPE_RSA_SIGN, SSLX509Certificate.CERTTYPE_DSS_SIGN, SSLX509Certificate.CERTTYPE_RSA_FIXED_DH, SSLX509Certificate.CERTTYPE_DSS_FIXED_DH };
            else
                certTypes = new sbyte[] { SSLX509Certificate.CERTTYPE_RSA_SIGN, SSLX509Certificate.CERTTYPE_DSS_SIGN };
            dNames = new java.util.ArrayList(INCREMENT);
            // The body length is 1 byte for the type count, the types themselves and 2 bytes for
            // the names total, plus each name and its own 2-byte prefix added below. Example: two
            // types and CA names of 90 and 110 bytes give 1 + 2 + 2 + 92 + 112 = 209.
            this.length = 1 + certTypes.Length + 2;
            for (int i = 0; caCertificateList != null && i < caCertificateList.Length; i++)
            {
                try
                {
                    sbyte[] dn = new br.com.prinodor.pkix.x509.X509Principal(caCertificateList[i].getSubjectDN()).getEncoded();
                    dNames.add(dn);
                    this.length += dn.Length + 2;
                }
                catch (br.com.prinodor.pkix.x509.X509Exception)
                {
                    // A single CA name that cannot be encoded aborts the whole message.
                    throw new HandshakeMsgException("Couldn't encode a CA name !", (sbyte) 34);
                }
            }
            this.showMessageLog();
        }

        /// <summary>
        /// Client side: the certificate types, then the CA names (each with a 2-byte length).
        /// </summary>
        public CertificateRequestMsg(Messages messages, Ciphersuite ciphersuite, SSLProviderConfiguration providerConf)
            : base(messages, providerConf)
        {
            INCREMENT = 3;
            Log.println(Log.TYPE_PROTOCOL, "Message receiving: CERTIFICATE_REQUEST");
            dNames = new java.util.ArrayList(INCREMENT);
            try
            {
                // The type count is an unsigned byte, read through & 0xff.
                certTypes = messages.readBuffer(0, messages.readByte() & 0xff);
                int total = messages.readChar();
                int read = 0;
                while (read < total)
                {
                    int dnLength = messages.readChar();
                    dNames.add(messages.readBuffer(0, dnLength));
                    // Adds each name's 2-byte prefix so that read is measured the same way as
                    // total; a total of 0 leaves dNames empty.
                    read += dnLength + 2;
                }
            }
            catch (MessageException)
            {
                // A short message at any point gives one alert for the whole message.
                throw new HandshakeMsgException("Incomplete CertificateRequest message !", (sbyte) 34);
            }
            this.showMessageLog();
        }

        /// <summary>
        /// Writes the fields in the order the client-side constructor parses them.
        /// </summary>
        public override sbyte[] getMessage()
        {
            java.io.ByteArrayOutputStream names = new java.io.ByteArrayOutputStream();
            java.util.Iterator it = dNames.iterator();
            while (it.hasNext())
                HandshakeMsg.addVector(names, (sbyte[]) it.next(), 2);
            java.io.ByteArrayOutputStream body = new java.io.ByteArrayOutputStream();
            HandshakeMsg.addVector(body, certTypes, 1);
            HandshakeMsg.addVector(body, names.toByteArray(), 2);
            return HandshakeMsg.toMessage(HandshakeMsg.MSGTYPE_CERTIFICATE_REQUEST, body.toByteArray());
        }

        private void showMessageLog()
        {
            if ((Log.getLevel() & Log.TYPE_CERT) == Log.TYPE_CERT)
            {
                int i = 0;
                int size;
                string cert_Type = "";

                Log.println(Log.TYPE_CERT, "*********************************************");
                size = certTypes.Length;

                Log.print(Log.TYPE_CERT, "Certificate Types: ");
                for(i = 0; i < size; i++)
                {
                    switch(certTypes[i])
                    {
                        case 1  : cert_Type = "RSA_SIGN"; break;

                        case 3  : cert_Type = "RSA_FIXED_DH";    break;

                        case 2 : cert_Type = "DSS_SIGN"; break;

                        case 4 : cert_Type = "DSS_FIXED_DH"; break;

                        case 5 : cert_Type = "RSA_EPHEMERAL_DH"; break;

                        case 6 : cert_Type = "DSS_EPHEMERAL_DH"; break;
                    }

                    if(i>0)
                        Log.print(Log.TYPE_CERT, ", ");
                    Log.print(Log.TYPE_CERT, cert_Type);
                }
                Log.println(Log.TYPE_CERT, "");
                Log.println(Log.TYPE_CERT, "");
                Log.println(Log.TYPE_CERT, "");
                Log.println(Log.TYPE_CERT, "                  -------------------------");
                Log.println(Log.TYPE_CERT, "                       CA's suporteds");
                Log.println(Log.TYPE_CERT, "                  -------------------------");
                Log.println(Log.TYPE_CERT, "");

                java.util.Iterator iterator = dNames.iterator();

                while(iterator.hasNext())
                {
                    // Names are printed as their raw DER bytes turned into a string, not decoded.
                    Log.println(Log.TYPE_CERT, global::com.ms.vjsharp.lang.StringImpl.createString((sbyte[])iterator.next()));
                }
                Log.println(Log.TYPE_CERT, "*********************************************");
                Log.println(Log.TYPE_CERT, "");
            }
        }
    }
}
