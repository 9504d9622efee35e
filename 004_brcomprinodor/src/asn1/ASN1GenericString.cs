/*
 * Shared base for ASN.1 character-string types, holding the value as a single text string. It
 * encodes and decodes the text with the encoder's printable-string content methods. Subclasses
 * supply the tag and may override setText, isValid and the encoding methods for their own
 * character sets.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
    public abstract partial class ASN1GenericString : ASN1Object
    {
        protected internal string text;
        protected internal java.lang.StringBuffer constructedValue;
        public ASN1GenericString(Tag tag) : base(tag, false)
        {
            constructedValue = new java.lang.StringBuffer();
            License.checkJ128ASN1License();

            // null until text is set or decoded.
            this.text = null;
        }

        public ASN1GenericString(Tag tag, string text) : this(tag)
        {
            // setText is virtual, so a subclass's validating setText also runs during
            // construction.
            setText(text);
            License.checkJ128ASN1License();
        }

        public override void recalculateContentSize(Encoder encoder)
        {
            this.set_ContentSize(encoder.getPrintableStringContentSize(this.text));
        }

        public override void encodeContent(Encoder encoder)
        {
            encoder.encodePrintableStringContent(text);
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            // Sets the field directly, so setText validation in subclasses is not applied to
            // decoded text.
            this.text = decoder.decodePrintableStringContent(length);
        }

        /// <summary>Whether every character of text is allowed in this string type.</summary>
        public virtual bool isValid(string text)
        {
            return text != null;
        }

        public virtual void setText(string text)
        {
            this.text = text;
        }

        public virtual string getText()
        {
            return text;
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append("[\"" + text + "\"]");
        }
    }
}
