/*
 * Encodes and decodes the OCSP acceptable-responses extension, whose value is a list of response
 * type OIDs kept here as strings in a set. Callers fill the set through getResponseTypes before
 * encoding. Decoding adds the OIDs it finds to the same set.
 */
using AcceptableResponses = br.com.prinodor.pkix.ocsp.asn1.AcceptableResponses;
using OCSPConstants = br.com.prinodor.pkix.ocsp.asn1.OCSPConstants;
using X509ExtensionObject = br.com.prinodor.pkix.x509.extns.X509ExtensionObject;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;

using StringBuffer = java.lang.StringBuffer;
using HashSet = java.util.HashSet;
using Set = java.util.Set;
using Iterator = java.util.Iterator;

namespace br.com.prinodor.pkix.ocsp
{
    public class OCSPAcceptableResponsesExtension : X509ExtensionObject
    {
        public static readonly string OID = OCSPConstants.ID_PKIX_OCSP_RESPONSE.ToString();
        public static string getDefOID(){return OCSPConstants.ID_PKIX_OCSP_RESPONSE.ToString();}

        /// <summary>
        /// Holds OID strings. Because it is a HashSet, duplicates collapse and the order written by
        /// getEncodedValue is not fixed.
        /// </summary>
        private Set responseTypeOIDs;

        public OCSPAcceptableResponsesExtension()
        {
            this.responseTypeOIDs = new HashSet();
        }

        /// <summary>
        /// Returns the live set, so adding to it changes what will be encoded.
        /// </summary>
        public virtual Set getResponseTypes()
        {
            return responseTypeOIDs;
        }

        public override sbyte[] getEncodedValue()
        {
            // An empty list cannot be encoded; the check runs before any ASN.1 object is built.
            if (responseTypeOIDs.size() == 0)
                throw new X509Exception("At least one type must be specified");

            AcceptableResponses ar = new AcceptableResponses();

            Iterator i_ = responseTypeOIDs.iterator();
            while (i_.hasNext())
            {
                ar.add((string)i_.next());
            }

            return ar.getBytes();
        }

        public override void decodeValue(sbyte[] value)
        {
            AcceptableResponses ar = new AcceptableResponses();
            ar.decode(value);

            if (ar.size() == 0)
                throw new X509Exception("The encoded AcceptableResponses does not contain any OID");

            // The set is not cleared first, so decoding into an instance that already holds OIDs
            // merges both.
            for (int i=0; i<ar.size(); i++)
                responseTypeOIDs.add(ar.get(i).ToString());
        }

        public override void toStringValue(StringBuffer sb, string tab)
        {
            sb.append("\n" + tab + "[AcceptableResponses \n");

            Iterator i_ = responseTypeOIDs.iterator();

            while (i_.hasNext())
            {
                sb.append(tab).append(tab).append((string)i_.next()).append("\n");
            }
            sb.append(tab).append("]");
        }

    }
}
