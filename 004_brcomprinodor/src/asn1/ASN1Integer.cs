/*
 * Represents ASN.1 INTEGER with an arbitrary-precision BigInteger value, which the encoder and
 * decoder convert to and from content bytes. The value starts as null until it is set or decoded.
 * Equals treats two null values as equal.
 */
using br.com.prinodor.j128;
using br.com.prinodor.math;

namespace br.com.prinodor.asn1
{
    public partial class ASN1Integer : ASN1Object
    {
        private global::br.com.prinodor.math.BigInteger value;
        public ASN1Integer() : base(ASN1Constants.INTEGER_TAG, false)
        {
            License.checkJ128ASN1License();
            this.value = null;
        }

        public ASN1Integer(BigInteger value) : this()
        {
            License.checkJ128ASN1License();
            this.value = value;
        }

        public ASN1Integer(long value) : this()
        {
            // Converts the long to a BigInteger, so small and large values are stored the same
            // way.
            this.value = BigInteger.valueOf(value);
            License.checkJ128ASN1License();
        }

        public override void encodeContent(Encoder encoder)
        {
            encoder.encodeIntegerContent(value);
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            this.value = decoder.decodeIntegerContent(length);
        }

        public virtual BigInteger getValue()
        {
            return this.value;
        }

        public virtual void setValue(BigInteger value)
        {
            this.value = value;
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            // Prints the value in hexadecimal, for example 255 as "[integer 0xff]".
            sb.append("[integer 0x" + value.toString(16) + "]");
        }

        public override bool Equals(object o)
        {
            ASN1Integer other = o as ASN1Integer;
            if (other == null)
                return false;
            // Two nulls compare equal; a null on only one side compares unequal.
            if (other.value == null)
                return value == null;
            return (other.value.Equals(value));
        }
    }
}
