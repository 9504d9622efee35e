using java.security;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    /// <summary>
    /// Private-key view of a token object. Each accessor below reads or writes one attribute
    /// through the KeyObject base, keyed by its AttributeType. No attribute value is held in fields
    /// of this class.
    /// </summary>
    public class PrivateKeyObject : KeyObject
    {
        // Default values for operation allowed if not set when object created
        // and if defaults are used.
        private const bool SENSITIVE_DEFAULT = false;
        private const bool DECRYPT_DEFAULT = false;
        private const bool SIGN_DEFAULT = false;
        private const bool SIGN_RECOVER_DEFAULT = false;
        private const bool UNWRAP_DEFAULT = false;
        private const bool EXTRACTABLE_DEFAULT = false;
        private const bool ALWAYS_SENSITIVE_DEFAULT = false;
        private const bool NEVER_EXTRACTABLE_DEFAULT = false;
        private const bool SECONDARY_AUTH_DEFAULT = false;

        /// <summary>
        /// Constructor taking session handle and object handle as arguments.
        /// </summary>
        ///
        /// <param name="session"> </param>
        /// <param name="handle"> </param>
        /// <exception cref="CryptokiException"> </exception>
        public PrivateKeyObject(Session session, Handle handle) : base(session, handle)
        {
        }

        /// <summary>
        /// SUBJECT is read back as a Principal, not as raw bytes. The setter passes the Principal
        /// object to setAttribute as it is.
        /// </summary>
        public virtual Principal getSubject()
        {
            return getPrincipalAttribute(AttributeType.SUBJECT);
        }

        public virtual void setSubject(Principal subject)
        {
            setAttribute(AttributeType.SUBJECT, subject);
        }

        /// <summary>
        /// Returns a java.lang.Boolean object rather than a bool, so compare with booleanValue() or
        /// equals(), not by reference.
        /// </summary>
        public virtual java.lang.Boolean isSensitive()
        {
            return getBooleanAttribute(AttributeType.SENSITIVE);
        }

        /// <summary>
        /// Under PKCS#11, SENSITIVE may only be changed from false to true. A request to clear it
        /// on a key that is already sensitive may be refused by the token.
        /// </summary>
        public virtual void setSensitive(bool sensitive)
        {
            setAttribute(AttributeType.SENSITIVE, new java.lang.Boolean(sensitive));
        }

        /// <summary>
        /// Last clause in the secondary_auth_ID for the StoreKey( ) function as
        /// defined in the  Secondary Authentication SDS.
        /// </summary>
        ///
        /// <returns> True if a cryptographic token requires secondary
        /// authentication before it uses the key. </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isSencodaryAuthenticationRequired()
        {
            // There is no matching setter, so this class only reads SECONDARY_AUTH.
            return getBooleanAttribute(AttributeType.SECONDARY_AUTH);
        }

        /// <summary>
        /// The secondary authentication PIN flags are not read from the token.
        /// </summary>
        ///
        /// <returns> Always null. </returns>
        public virtual SecondaryPINFlags getSecondaryPINFlags()
        {
            return null;
        }

        /// <summary>
        /// The ABLE_TO_DECRYPT attribute describes the permission to decrypt
        /// using the current key object. </summary>
        /// <returns> True if a cryptographic device is able to use the key to
        /// decrypt. </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isAbleToDecrypt()
        {
            return getBooleanAttribute(AttributeType.DECRYPT);
        }

        public virtual void setAbleToDecrypt(bool ableToDecrypt)
        {
            setAttribute(AttributeType.DECRYPT, new java.lang.Boolean(ableToDecrypt));
        }

        /// <summary>
        /// The ABLE_TO_SIGN attribute describes the permission to sign with the
        /// current  key object. </summary>
        /// <returns> True if a cryptographic device is able to sign. </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isAbleToSign()
        {
            return getBooleanAttribute(AttributeType.SIGN);
        }

        public virtual void setAbleToSign(bool ableToSign)
        {
            setAttribute(AttributeType.SIGN, new java.lang.Boolean(ableToSign));
        }

        /// <summary>
        /// The ABLE_TO_SIGN_RECOVER attribute describes the permission to
        /// sign with recovery using the key object. </summary>
        /// <returns> True if a cryptographic device is able to sign with recovery.
        ///  </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isAbleToSignWithRecovery()
        {
            return getBooleanAttribute(AttributeType.SIGN_RECOVER);
        }

        public virtual void setAbleToSignWithRecovery(bool ableToSignWithRecovery)
        {
            setAttribute(AttributeType.SIGN_RECOVER, new java.lang.Boolean(ableToSignWithRecovery));
        }

        /// <summary>
        /// The ABLE_TO_UNWRAP attribute describes the permision to unwrap another
        /// object. </summary>
        /// <returns> True if a cryptographic device is able to unwrap </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isAbleToUnwrap()
        {
            return getBooleanAttribute(AttributeType.UNWRAP);
        }

        public virtual void setAbleToUnwrap(bool ableToUnwrap)
        {
            setAttribute(AttributeType.UNWRAP, new java.lang.Boolean(ableToUnwrap));
        }

        /// <summary>
        ///The EXTRACTABLE attribute describes if the value the current key object
        ///may be extracted.
        /// </summary>
        /// <returns> True if a cryptographic device is able to extract key value.
        ///  </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean isExtractable()
        {
            return getBooleanAttribute(AttributeType.EXTRACTABLE);
        }

        /// <summary>
        /// Under PKCS#11, EXTRACTABLE may only be changed from true to false. Turning it back on
        /// may be refused by the token.
        /// </summary>
        public virtual void setExtractable(bool extractable)
        {
            setAttribute(AttributeType.EXTRACTABLE, new java.lang.Boolean(extractable));
        }

        /// <summary>
        /// The ALWAYS_SENSITIVE attribute describes if the current key object has
        /// always had SENSITIVE set to the value true. </summary>
        /// <returns> True if the ALWAYS_SENSITIVE is set to TRUE.
        ///  </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean hasAlwaysBeenSensitive()
        {
            // There is no setter for this one or for NEVER_EXTRACTABLE. Under PKCS#11 the token
            // derives both from the history of SENSITIVE and EXTRACTABLE. For example, one false
            // SENSITIVE at any time leaves ALWAYS_SENSITIVE false for good.
            return getBooleanAttribute(AttributeType.ALWAYS_SENSITIVE);
        }

        /// <summary>
        /// The NEVER_EXTRACTABLE attribute describes if the current key value
        /// has never been allowed to be extracted.
        /// </summary>
        /// <returns> True if the NEVER_EXTRACTABLE is set to TRUE. </returns>
        /// <exception cref="CryptokiException"> </exception>
        public virtual java.lang.Boolean wasNeverExtractable()
        {
            return getBooleanAttribute(AttributeType.NEVER_EXTRACTABLE);
        }
    }
}
