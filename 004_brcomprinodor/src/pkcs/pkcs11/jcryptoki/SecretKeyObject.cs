/*
 * Exposes a secret key object in a token session as boolean attribute accessors. Each getter reads
 * one attribute through the base class's getBooleanAttribute, passing a default constant from
 * below. Each setter boxes its flag into a java.lang.Boolean and writes it through setAttribute.
 * ALWAYS_SENSITIVE and NEVER_EXTRACTABLE have getters only, so this class gives no way to write
 * them.
 */
using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class SecretKeyObject : KeyObject {
        /// <summary>
        /// Binds the key to its session and handle through KeyObject. Every attribute read and
        /// write below goes through those base-class helpers.
        /// </summary>
        public SecretKeyObject(Session session, Handle handle)
            : base(session, handle) {
        }

        /// <summary>
        /// These are the defaults passed as the second argument to getBooleanAttribute, and all ten
        /// are false.
        /// </summary>
        private const bool SENSITIVE_DEFAULT = false;
        private const bool ENCRYPT_DEFAULT = false;
        private const bool DECRYPT_DEFAULT = false;
        private const bool SIGN_DEFAULT = false;
        private const bool VERIFY_DEFAULT = false;
        private const bool WRAP_DEFAULT = false;
        private const bool UNWRAP_DEFAULT = false;
        private const bool EXTRACTABLE_DEFAULT = false;
        private const bool ALWAYS_SENSITIVE_DEFAULT = false;
        private const bool NEVER_EXTRACTABLE_DEFAULT = false;

        //	public methods

        public virtual bool isSensitive()
            
        { return getBooleanAttribute(AttributeType.SENSITIVE, SENSITIVE_DEFAULT);  }

        /// <summary>
        /// Boxes the flag into java.lang.Boolean before handing it to setAttribute. Every setter
        /// below follows this pattern with its own AttributeType.
        /// </summary>
        public virtual void setSensitive(bool sensitive)
            
        { setAttribute(AttributeType.SENSITIVE, new java.lang.Boolean(sensitive));  }

        public virtual bool isAbleToEncrypt()
            
        { return getBooleanAttribute(AttributeType.ENCRYPT, ENCRYPT_DEFAULT);  }

        public virtual void setAbleToEncrypt(bool ableToEncrypt)
            
        { setAttribute(AttributeType.ENCRYPT, new java.lang.Boolean(ableToEncrypt));  }

        public virtual bool isAbleToDecrypt()
            
        { return getBooleanAttribute(AttributeType.DECRYPT, DECRYPT_DEFAULT);  }

        public virtual void setAbleToDecrypt(bool ableToDecrypt)
            
        { setAttribute(AttributeType.DECRYPT, new java.lang.Boolean(ableToDecrypt));  }

        public virtual bool isAbleToSign()
            
        { return getBooleanAttribute(AttributeType.SIGN, SIGN_DEFAULT);  }

        public virtual void setAbleToSign(bool ableToSign)
            
        { setAttribute(AttributeType.SIGN, new java.lang.Boolean(ableToSign));  }

        public virtual bool isAbleToVerify()
            
        { return getBooleanAttribute(AttributeType.VERIFY, VERIFY_DEFAULT);  }

        public virtual void setAbleToVerify(bool ableToVerify)
            
        { setAttribute(AttributeType.VERIFY, new java.lang.Boolean(ableToVerify));  }

        public virtual bool isAbleToWrap()
            
        { return getBooleanAttribute(AttributeType.WRAP, WRAP_DEFAULT);  }

        public virtual void setAbleToWrap(bool ableToWrap)
            
        { setAttribute(AttributeType.WRAP, new java.lang.Boolean(ableToWrap));  }

        public virtual bool isAbleToUnwrap()
            
        { return getBooleanAttribute(AttributeType.UNWRAP, UNWRAP_DEFAULT);  }

        public virtual void setAbleToUnwrap(bool ableToUnwrap)
            
        { setAttribute(AttributeType.UNWRAP, new java.lang.Boolean(ableToUnwrap));  }

        public virtual bool isExtractable()
            
        { return getBooleanAttribute(AttributeType.EXTRACTABLE, EXTRACTABLE_DEFAULT);  }

        public virtual void setExtractable(bool extractable)
            
        { setAttribute(AttributeType.EXTRACTABLE, new java.lang.Boolean(extractable));  }

        /// <summary>
        /// Reads ALWAYS_SENSITIVE, which is a different attribute from SENSITIVE. setSensitive
        /// writes only SENSITIVE, never this one.
        /// </summary>
        public virtual bool hasAlwaysBeenSensitive()
            
        { return getBooleanAttribute(AttributeType.ALWAYS_SENSITIVE, ALWAYS_SENSITIVE_DEFAULT);  }

        /// <summary>
        /// Likewise reads NEVER_EXTRACTABLE, which setExtractable does not write. Its default is
        /// also false.
        /// </summary>
        public virtual bool wasNeverExtractable()
            
        { return getBooleanAttribute(AttributeType.NEVER_EXTRACTABLE, NEVER_EXTRACTABLE_DEFAULT);  }
    }
}
