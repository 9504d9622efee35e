namespace br.com.prinodor.pkix.cmp.asn1
{
    public partial class CertOrEncCert
    {
        /// <summary>Value of which() when the certificate [0] alternative is chosen.</summary>
        public const int CERTIFICATE = 0;
    }
}
