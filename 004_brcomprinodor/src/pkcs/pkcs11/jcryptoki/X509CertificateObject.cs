/*
 * Wraps a certificate object on a token and reads its subject, issuer, serial number and X.509
 * value from the object's attributes. Each is read on first request and cached in a field. The
 * setters write the attribute first and update the cache after.
 */
using java.security;
using java.security.cert;
using br.com.prinodor.math;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class X509CertificateObject : CertificateObject
    {
        private Principal subject;

        private Principal issuer;

        private BigInteger serialNumber;

        private X509Certificate x509Certificate;

        /// <summary>
        /// All cached fields start as null, so the first getter call reads the attribute.
        /// </summary>
        public X509CertificateObject(Token token, Handle handle)
            : base(token, handle)
        {
            this.subject = null;
            this.issuer = null;
            this.serialNumber = null;
            this.x509Certificate = null;
        }

        public virtual Principal getSubject()
        {
            // A null attribute result leaves the cache null, so the next call reads the attribute
            // again.
            if (this.subject == null)
                this.subject = getPrincipalAttribute(AttributeType.SUBJECT);
            return this.subject;
        }

        public virtual Principal getIssuer()
        {
            if (this.issuer == null)
                this.issuer = getPrincipalAttribute(AttributeType.ISSUER);
            return this.issuer;
        }

        public virtual void setIssuer(Principal issuer)
        {
            // The cache is updated only after setAttribute returns, so a failing write leaves the
            // old cached value.
            setAttribute(AttributeType.ISSUER, issuer);
            this.issuer = issuer;
        }

        public virtual BigInteger getSerialNumber()
        {
            if (this.serialNumber == null)
                this.serialNumber = getBigIntegerAttribute(AttributeType.SERIAL_NUMBER);
            return serialNumber;
        }

        public virtual void setSerialNumber(BigInteger serialNumber)
        {
            setAttribute(AttributeType.SERIAL_NUMBER, serialNumber);
            this.serialNumber = serialNumber;
        }

        public virtual X509Certificate getX509Certificate()
        {
            // Decoded from the object's VALUE attribute on first call and reused afterwards.
            if (x509Certificate == null)
                x509Certificate = getX509CertificateAttribute(AttributeType.VALUE);
            return x509Certificate;
        }
    }
}
