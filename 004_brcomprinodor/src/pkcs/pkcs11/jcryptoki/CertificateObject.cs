/*
 * Represents a certificate stored on a token. It reads the certificate type once during
 * construction and reads the trusted attribute again on each isTrusted call.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	public class CertificateObject:StorageObject
	{
        private CertificateType type;

        /// <throws>  CryptokiException </throws>
        public CertificateObject(Token token, Handle handle):base(token, handle)
        {
            findOutCertificateType();
        }

        /// <throws>  CryptokiException </throws>
        private void findOutCertificateType()
        {
            // A certificate without the CERTIFICATE_TYPE attribute cannot be constructed. The type
            // read here is cached and never read again.
            java.lang.Long certType = getLongAttribute(AttributeType.CERTIFICATE_TYPE);
            if (certType == null)
                throw new CryptokiException("Certificate without certificate type. handle:" + getHandle() + " token:" + getToken());
            type = new CertificateType(certType.longValue());
        }


        public virtual CertificateType getCertificateType()
		{ 
            return type;
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual bool isTrusted()
		{ 
			return getBooleanAttribute(AttributeType.TRUSTED, false);
		}
	}
}
