using java.security;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    /// <summary>
    /// Public-key view of a token object. Each accessor reads or writes one attribute through the
    /// KeyObject base. Boolean setters wrap the bool in java.lang.Boolean before passing it on.
    /// </summary>
    public class PublicKeyObject : KeyObject
    {
        // Default values for operation allowed if not set when object created
        // and if defaults are used.
        private const bool ENCRYPT_DEFAULT = false;
        private const bool VERIFY_DEFAULT = false;
        private const bool VERIFY_RECOVER_DEFAULT = false;
        private const bool WRAP_DEFAULT = false;
        /// <summary>
        /// TRUSTED is the only default in either key class that is true. Every operation default is
        /// false.
        /// </summary>
        private const bool TRUSTED_DEFAULT = true;

        /// <summary>
        /// Constructor taking session handle and object handle as arguments.
        /// </summary>
        ///
        /// <param name="session"> </param>
        /// <param name="handle"> </param>
        /// <exception cref="CryptokiException"> </exception>
        public PublicKeyObject(Session session, Handle handle) : base(session, handle)
        {
        }

        /// <summary>
        /// Identifies the entity the corresponding private object corresponds to.
        /// The SUBJECT  attribute contains the distinguished name of the entity.
        /// </summary>
        /// <returns> X509Principal </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual Principal getSubject()
        {
            return getPrincipalAttribute(AttributeType.SUBJECT);
        }

        /// <summary>
        /// The Principal is handed to setAttribute unchanged, with no wrapping as the boolean
        /// setters do.
        /// </summary>
        public virtual void setSubject(Principal subject)
        {
            setAttribute(AttributeType.SUBJECT, subject);
        }

        /// <summary>
        /// The ABLE_TO_ENCRYPT attribute describes the permission to encrypt
        /// using the current  key object. </summary>
        /// <exception cref="CryptokiException"> </exception>
        public virtual void setAbleToEncrypt(bool ableToEncrypt)
        {
            setAttribute(AttributeType.ENCRYPT, new java.lang.Boolean(ableToEncrypt));
        }

        /// <summary>
        /// Returns a java.lang.Boolean object, so callers need booleanValue() or equals() rather
        /// than reference comparison.
        /// </summary>
        public virtual java.lang.Boolean isAbleToEncrypt()
        {
            return getBooleanAttribute(AttributeType.ENCRYPT);
        }

        /// <summary>
        /// The ABLE_TO_VERIFY attribute describes the capability to verify using the current key object.
        /// </summary>
        /// <returns> True if a cryptographic device is able to verify. </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isAbleToVerify()
        {
            return getBooleanAttribute(AttributeType.VERIFY);
        }

        public virtual void setAbleToVerify(bool ableToVerify)
        {
            setAttribute(AttributeType.VERIFY, new java.lang.Boolean(ableToVerify));
        }

        /// <summary>
        ///The ABLE_TO_VERIFY_RECOVER attribute describes the capability to verify
        ///with recovery using the current key object.
        /// </summary>
        /// <returns> True if a cryptographic device is able to verify with recovery.
        ///  </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isAbleToVerifyRecover()
        {
            return getBooleanAttribute(AttributeType.VERIFY_RECOVER);
        }

        public virtual void setAbleToVerifyRecover(bool ableToVerifyRecover)
        {
            setAttribute(AttributeType.VERIFY_RECOVER, new java.lang.Boolean(ableToVerifyRecover));
        }

        /// <summary>
        /// The ABLE_TO_WRAP attribute describes the capability to wrap using the current key object.
        /// </summary>
        /// <returns> True if a cryptographic device is able to wrap. </returns> 
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isAbleToWrap()
        {
            return getBooleanAttribute(AttributeType.WRAP);
        }

        public virtual void setAbleToWrap(bool ableToWrap)
        {
            setAttribute(AttributeType.WRAP, new java.lang.Boolean(ableToWrap));
        }

        /// <summary>
        /// The TRUSTED attribute described if the cryptoki application using a
        /// cryptographic device trusts the current key.
        /// </summary>
        /// <returns> True if a cryptographic device trusts the key. </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isTrusted()
        {
            return getBooleanAttribute(AttributeType.TRUSTED);
        }

        /// <summary>
        /// Under PKCS#11, only the security officer may set TRUSTED to true. A normal user session
        /// may have this request refused by the token.
        /// </summary>
        public virtual void setTrusted(bool trusted)
        {
            setAttribute(AttributeType.TRUSTED, new java.lang.Boolean(trusted));
        }
    }
}
