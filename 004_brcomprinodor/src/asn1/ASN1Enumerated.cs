/*
 * Represents ASN.1 ENUMERATED by reusing ASN1Integer's value handling and encoding, with the tag
 * replaced by the ENUMERATED tag. Because an instance is also an ASN1Integer, ASN1Integer.Equals
 * compares only the values, even between an enumerated and a plain integer.
 */
using br.com.prinodor.j128;
using br.com.prinodor.math;

namespace br.com.prinodor.asn1
{
    /**
     * This class represents the ASN.1 content type ENUMERATED.
     */
    public class ASN1Enumerated : ASN1Integer
    {
        public ASN1Enumerated() : base()
        {
            License.checkJ128ASN1License();
            // The base constructor sets the INTEGER tag; it is replaced here so the value is
            // written with the ENUMERATED tag.
            this.setImplicitTag(ASN1Constants.ENUMERATED_TAG);
        }

        public ASN1Enumerated(BigInteger value) : base(value)
        {
            License.checkJ128ASN1License();
            this.setImplicitTag(ASN1Constants.ENUMERATED_TAG);
        }

        public ASN1Enumerated(long value) : base(value)
        {
            License.checkJ128ASN1License();
            this.setImplicitTag(ASN1Constants.ENUMERATED_TAG);
        }
    }
}
