/*
 * Specialises the stored-object wrapper for keys. It adds the session it came from and two values
 * fixed at construction: the key kind (private, public or secret) taken from the object class
 * code, and the key algorithm taken from the KEY_TYPE attribute. findOutKeyType needs
 * getObjectClass to return a class once the base constructor has run, and only then does
 * findOutKeyAlgorithm read the token. The other members map ID, start and end dates, DERIVE, LOCAL
 * and KEY_GEN_MECHANISM onto the inherited typed attribute calls, one token round trip each.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using java.lang;
    using java.util;
    public class KeyObject : StorageObject {
        /// <summary>
        /// Built from KEY_TYPE at construction and never refreshed.
        /// </summary>
        private KeyAlgType keyAlgorithm;
        /// <summary>
        /// Key kind from the class code; the algorithm is held separately in keyAlgorithm.
        /// </summary>
        private KeyType keyType;
        /// <summary>
        /// Kept for getSession; its token is what the base constructor receives.
        /// </summary>
        private Session session;
        /// <summary>
        /// Passes the session's token and the handle to the base, then derives kind and algorithm.
        /// A non-key class throws a RuntimeException and a missing KEY_TYPE throws a
        /// CryptokiException, so no KeyObject is built for such handles.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public KeyObject(Session session, Handle handle)
            : base(session.getToken(), handle) {
            this.session = session;
            findOutKeyType();
            findOutKeyAlgorithm();
        }
        public virtual br.com.prinodor.pkcs.pkcs11.jcryptoki.Session getSession() {
            return this.session;
        }
        private void findOutKeyType() {
            br.com.prinodor.pkcs.pkcs11.ObjectClass cls = this.getObjectClass();
            // The long class code is cast to int; 3 maps to PRIVATE, 2 to PUBLIC and 4 to SECRET,
            // while any other code, such as 1, reaches default and throws.
            switch ((int)cls.getClassCode()) {
            case 3:
                this.keyType = br.com.prinodor.pkcs.pkcs11.KeyType.PRIVATE;
                break;

            case 2:
                this.keyType = br.com.prinodor.pkcs.pkcs11.KeyType.PUBLIC;
                break;

            case 4:
                this.keyType = br.com.prinodor.pkcs.pkcs11.KeyType.SECRET;
                break;

            default:
                throw new java.lang.RuntimeException(new java.lang.StringBuffer().append("Unexpected key class:").append((object)cls).ToString());
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        private void findOutKeyAlgorithm() {
            // A null here means KEY_TYPE was absent or not a Long; construction stops with a
            // message naming the handle and token.
            java.lang.Long attr = this.getLongAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType.KEY_TYPE);
            if (attr == null) {
                throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException(new java.lang.StringBuffer().append("Key without algorithm: handle:").append((object)this.getHandle()).append(" token:").append((object)this.getToken()).ToString());
            } else {
                this.keyAlgorithm = new br.com.prinodor.pkcs.pkcs11.KeyAlgType(attr.longValue());
            }
        }
        public virtual br.com.prinodor.pkcs.pkcs11.KeyType getKeyType() {
            return this.keyType;
        }
        public virtual br.com.prinodor.pkcs.pkcs11.KeyAlgType getKeyAlgorithm() {
            return this.keyAlgorithm;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual sbyte[] getIdentifier() {
            return this.getByteArrayAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType.ID);
        }
        /// <summary>
        /// Each setter writes one attribute through setAttribute, so each call is its own token
        /// update.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setIdentifier(sbyte[] id) {
            this.setAttribute(new TemplateAttribute(AttributeType.ID, id));
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.util.Date getStartDate() {
            return this.getDateAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType.START_DATE);
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setStartDate(java.util.Date date) {
            this.setAttribute(new TemplateAttribute(AttributeType.START_DATE, date));
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.util.Date getEndDate() {
            return this.getDateAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType.END_DATE);
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setEndDate(java.util.Date date) {
            this.setAttribute(new TemplateAttribute(AttributeType.END_DATE, date));
        }
        /// <summary>
        /// Returns the Boolean wrapper, null when DERIVE is absent; the overload with a default
        /// gives a plain bool instead.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.lang.Boolean isDeriveSupported() {
            return this.getBooleanAttribute(AttributeType.DERIVE);
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setDeriveSupported(bool deriveSupported) {
            // The bool is boxed as java.lang.Boolean, the type the Boolean getter checks for on
            // read.
            this.setAttribute(new TemplateAttribute(AttributeType.DERIVE, new java.lang.Boolean(deriveSupported)));
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.lang.Boolean isLocal() {
            return this.getBooleanAttribute(AttributeType.LOCAL);
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual br.com.prinodor.pkcs.pkcs11.MechanismType getGeneratingMechanism() {
            // An absent or non-Long value yields null; otherwise the raw code is wrapped as a
            // MechanismType.
            java.lang.Long value = this.getLongAttribute(AttributeType.KEY_GEN_MECHANISM);
            if (value == null) {
                return null;
            } else {
                return new MechanismType(value.longValue());
            }
        }
    }
}
