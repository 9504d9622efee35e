/*
 * Converts attribute values between object identifier text and encoded bytes through the single
 * shared instance FORMAT, passing raw bytes through unchanged.
 */
using br.com.prinodor.asn1;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
    public class OIDAttributeFormat : AttributeFormat, Serializable //public ATTRIBUTE {ANY DEFINED BY type; id-oi} vlaues only
    {
        /// <summary>
        /// The constructor is private, so FORMAT is the only instance.
        /// </summary>
        private OIDAttributeFormat() : base("OID") {}
        public override sbyte[] encodeAttribute(object value, LocalEncoder encoder)
        {
            if (value is sbyte[])
                return (sbyte[]) value;
            // Any value that is not an sbyte[] is turned into text with ToString, so a null value
            // throws before any encoding happens.
            string s = value.ToString();
            var oid = new ASN1ObjectIdentifier(s);
            try
            {
                return oid.getBytes();
            }
            catch (EncodingException e)
            {
                throw new IllegalArgumentException("Invalid attribute format :" + e);
            }
        }
        public override object decodeAttribute(sbyte[] value, LocalEncoder encoder)
        {
            var oid = new ASN1ObjectIdentifier();
            try
            {
                oid.decode(value);
                return oid.ToString();
            }
            catch (DecodingException)
            {
                // Bytes that fail to decode are returned as they came, so callers may get an
                // sbyte[] rather than a string.
                return value;
            }
        }

        public static readonly OIDAttributeFormat FORMAT = new OIDAttributeFormat();
    }
}
