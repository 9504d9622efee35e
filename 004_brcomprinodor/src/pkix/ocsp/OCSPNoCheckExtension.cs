/*
 * Encodes and decodes the OCSP no-check extension, whose value is an ASN.1 NULL carrying no data.
 */
using ASN1Null = br.com.prinodor.asn1.ASN1Null;
using OCSPConstants = br.com.prinodor.pkix.ocsp.asn1.OCSPConstants;
using X509ExtensionObject = br.com.prinodor.pkix.x509.extns.X509ExtensionObject;

using StringBuffer = java.lang.StringBuffer;

namespace br.com.prinodor.pkix.ocsp
{
    public class OCSPNoCheckExtension : X509ExtensionObject
    {
        public static readonly string OID = OCSPConstants.ID_PKIX_OCSP_NOCHECK.ToString();
        public static string getDefOID(){return OCSPConstants.ID_PKIX_OCSP_NOCHECK.ToString();}

        public OCSPNoCheckExtension()
        {
        }

        public override sbyte[] getEncodedValue()
        {
            ASN1Null value = new ASN1Null();
            return value.getBytes();
        }

        public override void decodeValue(sbyte[] value)
        {
            ASN1Null aNull = new ASN1Null();
            // Decoding only confirms that the value parses as a NULL; nothing is stored.
            aNull.decode(value);
        }

        public override void toStringValue(StringBuffer sb, string tab)
        {
            // There is no value to show, so only the fixed label is written.
            sb.append("[OCSP NoCheck]");
        }


    }
}
