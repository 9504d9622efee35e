/*
 * Wraps one object on a Cryptoki token, named by the token and a handle, and reads or writes its
 * attributes through the token's CryptokiFunctions. Construction runs the license check, then
 * reads the CLASS attribute and caches it, so a handle whose class cannot be read fails right
 * away. Every read funnels into getAttribute, which opens a session, asks for a single attribute
 * and turns return code 18 into an attribute with a null value; the typed getters build on it and
 * give null when the value is missing or has another type. Writes funnel into setAttributes on a
 * read-write session, and getAttributes gathers several reads into a map.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using br.com.prinodor.math;
    using br.com.prinodor.pkcs.pkcs11;
    using br.com.prinodor.pkix.x509;
    using java.lang;
    using java.security;
    using java.security.cert;
    using java.util;
    public class CryptokiObject {
        /// <summary>
        /// Handle of the object on the token; passed as the object argument to every
        /// getAttributeValue and setAttributeValue call.
        /// </summary>
        private Handle handle;
        /// <summary>
        /// Owning token; supplies the sessions, the CryptokiFunctions and the object store used by
        /// remove.
        /// </summary>
        private Token token;
        /// <summary>
        /// Class read once in the constructor and cached; getObjectClass and ToString never query
        /// the token again, so a later change to CLASS is not seen here.
        /// </summary>
        private ObjectClass cls;
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public CryptokiObject(Token token, Handle handle) {
            // Runs before any field is set, so if the license check throws, no object is built and
            // no token call is made.
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
            this.token = token;
            this.handle = handle;
            // Must follow the two assignments above, because getAttribute needs both token and
            // handle; a CryptokiException from the read propagates out of the constructor.
            findOutObjectClass();
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        private void findOutObjectClass() {
            // The CLASS value is cast to java.lang.Long and unboxed into the class code; for
            // example a Long of 3 gives ObjectClass(3), which KeyObject maps to PRIVATE.
            TemplateAttribute attr = getAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType.CLASS);
            this.cls = new br.com.prinodor.pkcs.pkcs11.ObjectClass(((java.lang.Long)attr.getValue()).longValue());
        }
        public virtual br.com.prinodor.pkcs.pkcs11.Handle getHandle() {
            return this.handle;
        }
        public virtual br.com.prinodor.pkcs.pkcs11.jcryptoki.Token getToken() {
            return this.token;
        }
        public virtual br.com.prinodor.pkcs.pkcs11.ObjectClass getObjectClass() {
            return this.cls;
        }
        /// <summary>
        /// Wraps the pair in a TemplateAttribute and sends it down the single-attribute path, which
        /// ends in setAttributes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type, object value) {
            this.setAttribute(new TemplateAttribute(type, value));
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setAttribute(br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr) {
            // A one-element template lets a single update reuse setAttributes, so each single set
            // opens its own session and makes one setAttributeValue call.
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] template2 = {
                attr
            };
            this.setAttributes(template2);
        }
        /// <summary>
        /// Writes every entry of attrs in one setAttributeValue call on a session opened with true,
        /// the read-write mode named in the error message. A null session throws with a message,
        /// and this object keeps no attribute values apart from the class, so later reads go back
        /// to the token.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setAttributes(TemplateAttribute[] attrs) {
            br.com.prinodor.pkcs.pkcs11.CryptokiFunctions cf = this.getFunctions();
            br.com.prinodor.pkcs.pkcs11.jcryptoki.Session Session = this.token.openSession(true);
            if (Session == null) {
                throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException("could not open readwrite session for update");
            }
            br.com.prinodor.pkcs.pkcs11.ReturnValue rv = cf.setAttributeValue(Session.getHandle(), this.handle, attrs);
            // Zero is the only success code; the ReturnValue is carried into the exception so
            // callers can inspect the code.
            if (rv.getValue() != 0L) {
                throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException(rv);
            }
        }
        /// <summary>
        /// Unwraps the Boolean overload: a null result, meaning absent or not a Boolean, yields
        /// defaultValue; for example an absent DERIVE with default false returns false.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual bool getBooleanAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type, bool defaultValue) {
            java.lang.Boolean value = this.getBooleanAttribute(type);
            if (value == null) {
                return defaultValue;
            } else {
                return value.booleanValue();
            }
        }
        /// <summary>
        /// The typed getters share one pattern: fetch through getAttribute and return the value
        /// only if it has the expected runtime type. An absent attribute (null value after code 18)
        /// and a value of another type both come back as null.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.lang.Boolean getBooleanAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr = this.getAttribute(type);
            object value = attr.getValue();
            if ((attr == null) || !(value is java.lang.Boolean)) {
                return null;
            } else {
                return (java.lang.Boolean)value;
            }
        }
        /// <summary>
        /// KeyObject uses this for KEY_TYPE and KEY_GEN_MECHANISM; only a java.lang.Long value
        /// passes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.lang.Long getLongAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr = this.getAttribute(type);
            object value = attr.getValue();
            if ((attr == null) || !(value is java.lang.Long)) {
                return null;
            } else {
                return (java.lang.Long)value;
            }
        }
        /// <summary>
        /// Only a br.com.prinodor.math.BigInteger value passes the check; a number of any other
        /// type gives null.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual br.com.prinodor.math.BigInteger getBigIntegerAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr = this.getAttribute(type);
            object value = attr.getValue();
            if ((attr == null) || !(value is br.com.prinodor.math.BigInteger)) {
                return null;
            } else {
                return (br.com.prinodor.math.BigInteger)value;
            }
        }
        /// <summary>
        /// Unlike the other getters there is no type check: the value is cast directly, so a null
        /// value comes back as null and a value of another type throws InvalidCastException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual sbyte[] getByteArrayAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr = this.getAttribute(type);
            if (attr == null) {
                return null;
            } else {
                return (sbyte[])attr.getValue();
            }
        }
        /// <summary>
        /// Returns the value only when the attribute layer produced a .NET string.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual string getStringAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr = this.getAttribute(type);
            object value = attr.getValue();
            if ((attr == null) || !(value is string)) {
                return null;
            } else {
                return (string)value;
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.util.Date getDateAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr = this.getAttribute(type);
            object value = attr.getValue();
            if ((attr == null) || !(value is java.util.Date)) {
                return null;
            } else {
                return (java.util.Date)value;
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.security.Principal getPrincipalAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr = this.getAttribute(type);
            object value = attr.getValue();
            if ((attr == null) || !(value is java.security.Principal)) {
                return null;
            } else {
                return (java.security.Principal)value;
            }
        }
        /// <summary>
        /// Reads the attribute as raw bytes and decodes them as an X509CertificateImpl; null bytes
        /// give null, and an X509Exception from decoding is rethrown as a CryptokiException with
        /// the original as cause.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual java.security.cert.X509Certificate getX509CertificateAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            sbyte[] certValue = this.getByteArrayAttribute(type);
            if (certValue == null) {
                return null;
            } else {
                try {
                    return new br.com.prinodor.pkix.x509.X509CertificateImpl(certValue);
                } catch (X509Exception e) {
                    throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException("Error decoding certificate", e);
                }
            }
        }
        /// <summary>
        /// Untyped access: returns whatever object getAttribute left in the entry, with no type
        /// check.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual object getAttributeValue(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            TemplateAttribute attr = this.getAttribute(type);
            if (attr != null) {
                return attr.getValue();
            } else {
                return null;
            }
        }
        /// <summary>
        /// The read behind every getter. It opens a session with false, sends a one-entry template
        /// holding the type and an empty sbyte array, and on success returns that same entry. So
        /// the value the caller sees is whatever cf.getAttributeValue wrote into it in place of the
        /// empty array.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual br.com.prinodor.pkcs.pkcs11.TemplateAttribute getAttribute(br.com.prinodor.pkcs.pkcs11.AttributeType type) {
            br.com.prinodor.pkcs.pkcs11.CryptokiFunctions cf = this.getFunctions();
            br.com.prinodor.pkcs.pkcs11.jcryptoki.Session Session = this.token.openSession(false);
            br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] tpl = {
                new br.com.prinodor.pkcs.pkcs11.TemplateAttribute(type, new sbyte[0])
            };
            br.com.prinodor.pkcs.pkcs11.ReturnValue rv = cf.getAttributeValue(Session.getHandle(), this.handle, tpl);
            if (rv.getValue() != 0L) {
                // Code 18 is not treated as an error here: it yields an attribute of the requested
                // type with a null value, which the typed getters turn into null; any other
                // nonzero code throws.
                if (rv.getValue() == 18L) {
                    return new br.com.prinodor.pkcs.pkcs11.TemplateAttribute(type, null);
                }
                throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException(rv);
            }
            return tpl[0];
        }
        /// <summary>
        /// Builds a map from a Set of AttributeType, calling getAttribute once per type, each on
        /// its own session. A type is left out when its value is null, when its read fails with
        /// code 17 or 18, or when the exception carries no ReturnValue. Example: for {CLASS, LABEL}
        /// where LABEL answers 18, the map holds only CLASS.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual br.com.prinodor.pkcs.pkcs11.TemplateAttributeMap getAttributes(java.util.Set types) {
            br.com.prinodor.pkcs.pkcs11.TemplateAttributeMap retVal = new br.com.prinodor.pkcs.pkcs11.TemplateAttributeMap();
            java.util.Iterator it = types.iterator();
            while (it.hasNext()) {
                br.com.prinodor.pkcs.pkcs11.AttributeType type = (br.com.prinodor.pkcs.pkcs11.AttributeType)it.next();
                br.com.prinodor.pkcs.pkcs11.TemplateAttribute attr;
                try {
                    attr = this.getAttribute(type);
                } catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e) {
                    // An exception with no ReturnValue skips the checks below and is treated like
                    // codes 17 and 18, so the type is dropped.
                    if (e.getReturnValue() != null) {
                        ReturnValue rt = e.getReturnValue();
                        if ((rt.getValue() != 18L) && (rt.getValue() != 17L)) {
                            // Rethrows the original exception; any other code aborts the whole
                            // call, and the partly built map is discarded.
                            throw;
                        }
                    }
                    attr = null;
                }
                if ((attr != null) && (attr.getValue() != null)) {
                    retVal.addAttribute(attr);
                }
            }
            return retVal;
        }
        public override string ToString() {
            // Uses the cached class, the handle and the token's string forms, so no token call is
            // made.
            return new java.lang.StringBuffer().append("[CryptokiObject class:").append((object)this.getObjectClass()).append(" handle:").append((object)this.handle).append(" token:").append((object)this.token).append("]").ToString();
        }
        /// <summary>
        /// getAttribute and setAttributes both obtain their functions here, so an override changes
        /// the functions used for every read and write.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs11.CryptokiFunctions getFunctions() {
            return this.token.getFunctions();
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void remove() {
            this.token.getObjectStore().remove(this);
        }
        /// <summary>
        /// The result of ObjectImpl.clone is not used; the copy comes from base.MemberwiseClone, a
        /// shallow copy that shares token, handle and class with the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
