/*
 * Represents ASN.1 NULL, whose content is always empty, so encoding and decoding do nothing and
 * the content size is 0. A fixed two-byte array is kept, and each caller of getCachedBytes
 * receives its own copy.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
    public partial class ASN1Null : ASN1Object
    {
        private static readonly sbyte[] cachedValue = new sbyte[] { 0x05, 0x00 };
        public ASN1Null() : base(ASN1Constants.NULL_TAG, false)
        {
            License.checkJ128ASN1License();
        }

        public override void recalculateContentSize(Encoder encoder)
        {
            this.set_ContentSize(0);
        }

        public override void encodeContent(Encoder encoder) { }

        public override void decodeContent(Decoder decoder, int length) { }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append("[asn1 null]");
        }

        public static sbyte[] getCachedBytes()
        {
            // Returns a clone so callers cannot change the shared static array.
            return (sbyte[])cachedValue.Clone();
        }
    }
}
