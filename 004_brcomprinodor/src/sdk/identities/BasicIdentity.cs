/*
 * Wraps one X.509 certificate as an identity, naming it by the subject's common name and
 * identifying it by issuer name plus serial number. It converts to and from text as Base64 of the
 * certificate encoding, which is how IdentityFactory and FileIdentityManager save and rebuild it,
 * with TYPE as the registry key.
 */
namespace br.com.prinodor.sdk.identities
{
    public partial class BasicIdentity : Identity
    {
        private br.com.prinodor.pkix.x509.X509CertificateImpl certificate;
        private static string TYPE = "BasicIdentity";

        /// <summary>
        /// Empty instance that serves as the prototype whose getInstance builds real ones; its name
        /// and id are null.
        /// </summary>
        public BasicIdentity() {}
        public BasicIdentity(br.com.prinodor.pkix.x509.X509CertificateImpl certificate) {
            this.certificate = certificate;
        }

        public virtual br.com.prinodor.pkix.x509.X509CertificateImpl getCertificate()
        {
            return this.certificate;
        }

        public virtual string getName()
        {
            if(this.certificate!=null)
                return this.certificate.getSubject().getFirst(br.com.prinodor.pkix.x509.X509Principal.COMMON_NAME);
            return null;
        }

        public virtual string getEncoded()
        {
            try {
                // Requires a certificate; the Base64 bytes become text in the platform default
                // encoding, the same encoding getInstance uses to turn them back.
                return global::System.Text.Encoding.Default.GetString((byte[])(object)br.com.prinodor.misc.Base64.base64Encode(this.certificate.getEncoded()));
            } catch(java.security.cert.CertificateEncodingException) {
                return null;
            }
        }

        public virtual Identity getInstance(string encoded) {
            br.com.prinodor.pkix.x509.X509CertificateImpl certificate;
            try {
                certificate = new br.com.prinodor.pkix.x509.X509CertificateImpl(br.com.prinodor.misc.Base64.base64Decode((sbyte[])(object)global::System.Text.Encoding.Default.GetBytes(encoded)));
            } catch (br.com.prinodor.pkix.x509.X509Exception e) {
                throw new br.com.prinodor.sdk.identities.exception.IdentityException(e);
            }

            // Returns a new object; the instance it is called on is left unchanged.
            return new BasicIdentity(certificate);
        }

        /// <summary>
        /// Issuer name and serial number, which single out the certificate.
        /// </summary>
        public virtual string getId()
        {
            if(this.certificate==null)
                return null;
            // For example, issuer 'CN=AC X' and serial 42 give 'CN=AC X;42'.
            return this.certificate.getIssuer().getName()+";"+this.certificate.getSerialNumber();
        }

        public virtual string getType() {
            return TYPE;
        }

        public override string ToString()
        {
            return "Id: "+getId()+"\n"+"Nome: "+getName();
        }
    }
}
