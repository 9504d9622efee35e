/*
 * Keeps the value of an other-name entry as raw bytes, without interpreting them. setValue and
 * getValue each copy the array, so callers cannot change the stored bytes. The hash of the value
 * is computed on first request and cached until the next setValue.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

namespace br.com.prinodor.pkix.x509.imp {
    public class X509DefaultOtherName : X509OtherName {
        private sbyte[] value;
        /// <summary>
        /// Null means the hash has not yet been computed for the current value; setValue resets it
        /// to null.
        /// </summary>
        private java.lang.Integer cachedHashCode;

        [JavaFlags(4)]
        public X509DefaultOtherName() {
        }

        public X509DefaultOtherName(string oid, sbyte[] value)
            : base(oid) {
            setValue(value);
        }

        public virtual void setValue(sbyte[] value) {
            // A null array fails here on Clone, before the cached hash is cleared.
            this.value = (sbyte[])value.Clone();
            cachedHashCode = null;
        }

        public override sbyte[] getValue() {
            return (sbyte[])value.Clone();
        }

        [JavaFlags(4)]
        public override bool equalsOtherName(X509OtherName otherName) {
            // The other name must be an X509DefaultOtherName or the cast throws. Two instances are
            // equal when their arrays have the same length and the same bytes.
            X509DefaultOtherName def = (X509DefaultOtherName)otherName;
            return Arrays.equals(value, def.value);
        }

        [JavaFlags(4)]
        public override int otherNameValueHashCode() {
            if (cachedHashCode == null) {
                cachedHashCode = new java.lang.Integer(calcHashCode(value));
            }
            return cachedHashCode.intValue();
        }

        [JavaFlags(4)]
        public override void otherNameValueToString(StringBuffer sb, string tab) {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("value :").ToString());
            // The bytes are written as hex, indented one tab deeper than the "value :" label.
            Tools.toHex(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString(), value);
        }

        [JavaFlags(4)]
        public override void decode(sbyte[] value) {
            // Stores the encoded bytes unchanged rather than parsing them.
            setValue(value);
        }
    }
}
