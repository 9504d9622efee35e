/*
 * Represents the ASN.1 BOOLEAN type, holding one bool. Its content is always one byte: the encoder
 * writes it and the decoder reads it back, whatever length the header gives.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
    public partial class ASN1Boolean : ASN1Object
    {
        private bool value;
        public ASN1Boolean() : base(ASN1Constants.BOOLEAN_TAG, false)
        {
            License.checkJ128ASN1License();
            this.value = false;
        }

        public ASN1Boolean(bool value) : base(ASN1Constants.BOOLEAN_TAG, false)
        {
            License.checkJ128ASN1License();
            this.value = value;
        }

        public override void recalculateContentSize(Encoder encoder)
        {
            // A boolean's content is always exactly one byte.
            this.set_ContentSize(1);
        }

        public override void encodeContent(Encoder encoder)
        {
            encoder.encodeBoolean(value);
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            // The header length is not checked here; decodeBoolean reads the value directly.
            value = decoder.decodeBoolean();
        }

        public virtual bool getValue()
        {
            return value;
        }

        public virtual void setValue(bool value)
        {
            this.value = value;
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append("[boolean value:" + (value ? "true" : "false") + "]");
        }

        public override bool Equals(object o)
        {
            // Two booleans are equal when their values match; tags are not compared.
            return (o is ASN1Boolean) && (((ASN1Boolean)o).value == this.value);
        }
    }
}
