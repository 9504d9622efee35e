/*
 * Handles the OCSP nonce extension, a random byte string a request carries and the reply must
 * return unchanged. New nonces come from one shared SecureRandom. Decoded ones are copied from the
 * encoded value, and getNonce hands out a copy.
 */
using OCSPConstants = br.com.prinodor.pkix.ocsp.asn1.OCSPConstants;
using X509ExtensionObject = br.com.prinodor.pkix.x509.extns.X509ExtensionObject;

using StringBuffer = java.lang.StringBuffer;
using SecureRandom = java.security.SecureRandom;

namespace br.com.prinodor.pkix.ocsp
{
    public class OCSPNonceExtension : X509ExtensionObject
    {
        public static readonly string OID = OCSPConstants.ID_PKIX_OCSP_NONCE.ToString();
        public static string getDefOID(){return OCSPConstants.ID_PKIX_OCSP_NONCE.ToString();}

        private sbyte[] nonce;

        private static SecureRandom nonceGenerator = new SecureRandom();

        /// <summary>
        /// Leaves nonce null until decodeValue fills it.
        /// </summary>
        public OCSPNonceExtension()
        {
        }

        public OCSPNonceExtension(int nonceLength)
            : base(OCSPNonceExtension.OID, false)
        {
            // A length of zero or less is rejected before any bytes are drawn.
            if (nonceLength <= 0)
                throw new java.lang.IllegalArgumentException("nonceLength must be bigger than zero");
            nonce = new sbyte[nonceLength];
            nonceGenerator.nextBytes(nonce);
        }

        public virtual sbyte[] getNonce()
        {
            return (sbyte[])nonce.Clone();
        }

        public override sbyte[] getEncodedValue()
        {
            return nonce;
        }

        public override void decodeValue(sbyte[] value)
        {
            nonce = (sbyte[])value.Clone();
        }

        public override void toStringValue(StringBuffer sb, string tab)
        {
            StringBuffer valueString = new StringBuffer();
            for (int i=0; i < nonce.Length; i++)
            {
                // Masking with 0xFF maps the signed byte to 0 to 255, and one-digit results get a
                // leading zero. Example: -1 becomes FF and 5 becomes 05.
                string hex= java.lang.Integer.toHexString(nonce[i] & 0xFF);
                if (hex.Length == 1)
                    valueString.append('0');
                valueString.append(hex.ToUpper());
            }
            sb.append("[Nonce : 0x" + valueString.ToString() + "]");
        }

    }
}
