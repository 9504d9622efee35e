namespace br.com.prinodor.ssl
{
    /// <summary>
    /// Esta classe implementa a mensagem Certificate Request do Protocolo
    /// Handshake da camada SSL.
    /// </summary>
    public class CertificateRequestMsg : HandshakeMsg
    {
        public sbyte[] certTypes;
        public java.util.List dNames;
        private readonly int INCREMENT;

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
                    Log.println(Log.TYPE_CERT, global::com.ms.vjsharp.lang.StringImpl.createString((sbyte[])iterator.next()));
                }
                Log.println(Log.TYPE_CERT, "*********************************************");
                Log.println(Log.TYPE_CERT, "");
            }
        }
    }
}
