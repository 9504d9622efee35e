/*
 * Encodes and decodes the OCSP CRL reference extension, whose CrlID value names a CRL by URL,
 * number and time, each optional. Encoding writes only the fields that are set and refuses when
 * none is. Decoding reads whichever fields the value carries and refuses a value that has none.
 * CertificateStatusResponse registers this extension's OID.
 */
using ASN1GeneralizedTime = br.com.prinodor.asn1.ASN1GeneralizedTime;
using BigInteger = br.com.prinodor.math.BigInteger;
using CrlID = br.com.prinodor.pkix.ocsp.asn1.CrlID;
using OCSPConstants = br.com.prinodor.pkix.ocsp.asn1.OCSPConstants;
using X509ExtensionObject = br.com.prinodor.pkix.x509.extns.X509ExtensionObject;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;

using StringBuffer = java.lang.StringBuffer;
using Date = java.util.Date;

/*
   CrlID ::= SEQUENCE {
       crlUrl               [0] EXPLICIT IA5String OPTIONAL,
       crlNum               [1] EXPLICIT INTEGER OPTIONAL,
       crlTime              [2] EXPLICIT GeneralizedTime OPTIONAL }

 */

namespace br.com.prinodor.pkix.ocsp
{
    public class OCSPCRLReferenceExtension : X509ExtensionObject
    {
        public static readonly string OID = OCSPConstants.ID_PKIX_OCSP_CRL.ToString();
        public static string getDefOID(){return OCSPConstants.ID_PKIX_OCSP_CRL.ToString();}

        private string crlUrl;
        private BigInteger crlNumber;
        private Date crlTime;

        public OCSPCRLReferenceExtension()
        {
        }

        public virtual BigInteger getCrlNumber()
        {
            return crlNumber;
        }

        public virtual Date getCrlTime()
        {
            return crlTime;
        }

        public virtual string getCrlUrl()
        {
            return crlUrl;
        }

        public override sbyte[] getEncodedValue()
        {
            // The object casts force a reference comparison with null, so no == overload on these
            // types is involved.
            if ((object)crlNumber == null && (object)crlTime == null && crlUrl == null)
                throw new X509Exception("At least one refence information must be defined");

            CrlID cid = new CrlID();

            // Absent fields are left out of the CrlID. Example: with only crlUrl set, the encoding
            // carries the URL alone.
            if ((object)crlNumber != null)
                cid.setCrlNum(crlNumber);
            if ((object)crlTime != null)
                cid.setCrlTime(new ASN1GeneralizedTime(crlTime));
            if (crlUrl != null)
                cid.setCrlUrl(crlUrl);

            return cid.getBytes();
        }

        public override void decodeValue(sbyte[] value)
        {
            // Tracks whether any of the three optional fields was present, so an empty sequence
            // can be rejected after decoding.
            bool decodedContent = false;
            CrlID cid = new CrlID();
            cid.decode(value);
            // Fields missing from the value keep whatever they held before.
            if (cid.hasCrlNum())
            {
                crlNumber = cid.getCrlNum().getValue();
                decodedContent = true;
            }
            if (cid.hasCrlTime())
            {
                // The GeneralizedTime is turned into a Date here, as crlNum's value is turned into
                // a BigInteger above.
                crlTime = cid.getCrlTime().getTime();
                decodedContent = true;
            }
            if (cid.hasCrlUrl())
            {
                crlUrl = cid.getCrlUrl().getText();
                decodedContent = true;
            }

            if (!decodedContent)
                throw new X509Exception("At least one refence information must be defined");
        }

        /// <summary>
        /// Prints only the fields that are set, each on its own line two tabs deep.
        /// </summary>
        public override void toStringValue(StringBuffer sb, string tab)
        {
            sb.append("\n" + tab + "[CRLReference \n");
            if ((object)this.crlNumber != null)
                sb.append(tab).append(tab).append("CRL Number: ").append((object)this.crlNumber).append("\n");
            if ((object)this.crlTime != null)
                sb.append(tab).append(tab).append("CRL Time: ").append((object)this.crlTime).append("\n");
            if (this.crlUrl != null)
                sb.append(tab).append(tab).append("CRL URL: ").append(this.crlUrl).append("\n");
            sb.append(tab).append("]");
        }

    }
}
