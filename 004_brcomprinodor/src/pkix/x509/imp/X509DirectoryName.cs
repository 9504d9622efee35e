/*
 * Represents a directory-name entry of a general name list, holding the name as an X509Principal.
 * setName converts any Principal, and a conversion failure is logged and rethrown as an
 * IllegalArgumentException. Equality and hashing both go through the stored principal, and the
 * nested Factory rebuilds an instance from a decoded ASN.1 Name.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;
using java.lang;
using java.security;
using org.apache.log4j;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;

namespace br.com.prinodor.pkix.x509.imp {
    public class X509DirectoryName : X509GeneralName {
        private static readonly Category cat = Category.getInstance(java.lang.Class.FromType(typeof(X509DirectoryName)));
        private X509Principal name;

        /// <summary>
        /// The type number 4 passed to the base is the same one that X509DirectorySubTree queries
        /// before it casts the results to this class.
        /// </summary>
        public X509DirectoryName(Principal name)
            : base(4) {
            setName(name);
        }

        public virtual void setName(Principal name) {
            try {
                // The field is replaced only after the conversion succeeds, so a failed setName
                // keeps the previous name.
                this.name = new X509Principal(name);
            }
            catch (X509Exception x509e) {
                // For a name "cn=a" that X509Principal rejects, the logged message is Invalid name
                // "cn=a", and the thrown message adds " : " plus the X509Exception text.
                string msg = new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Invalid name \"").append(name.getName()).ToString()).append("\"").ToString();
                cat.error(msg, x509e);
                throw new IllegalArgumentException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(msg).append(" : ").ToString()).append(x509e.getMessage()).ToString());
            }
        }

        public virtual X509Principal getName() {
            return name;
        }

        [JavaFlags(4)]
        public override int valueHashCode() {
            // The hash follows the principal, so names that are equal under equals hash alike.
            return name.GetHashCode();
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
        public override ASN1Object getASN1Object() {
            return name.getX509Name();
        }

        [JavaFlags(4)]
        public override bool equals(X509GeneralName gname) {
            // The other general name must be an X509DirectoryName or the cast throws.
            X509DirectoryName dngname = (X509DirectoryName)gname;
            return dngname.name.Equals(name);
        }

        [JavaFlags(4)]
        public override void valueToString(StringBuffer sb, string tab) {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("name: ").ToString()).append((object)name).ToString());
        }

        [JavaInterfaces("1;br/com/prinodor/pkix/x509/imp/X509GeneralName+X509GeneralNameFactory;")]
        [JavaFlags(42)]
        private class Factory : X509GeneralNameFactory {
            [JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
            public virtual X509GeneralName createGeneralName(int type, ASN1Object @object) {
                // The type argument is ignored. The ASN.1 object must be a Name, and an
                // X509Exception from X509Principal reaches the caller.
                return new X509DirectoryName(new X509Principal((Name)@object));
            }

            [JavaFlags(2)]
            public Factory() {
            }

            [JavaFlags(4227076)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
