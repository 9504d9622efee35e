/*
 * Represents an ASN.1 BMPString, whose text the encoder converts with its BMP-specific size and
 * content methods. Decoding accepts both a single primitive chunk and a constructed,
 * indefinite-length form made of nested chunks. In the constructed form, decodeContent calls
 * itself for each inner element and appends every chunk's text to a shared buffer. A depth counter
 * makes sure the text is set only once the outermost call has finished.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
    public partial class ASN1BMPString : ASN1GenericString
    {
        /// <summary>
        /// Collects decoded chunks until the outermost decodeContent call finishes, then becomes
        /// the text and is replaced by a new empty buffer.
        /// </summary>
        private java.lang.StringBuffer constructedValue;
        /// <summary>
        /// Current nesting depth of constructed decoding; 0 means no constructed decode is in
        /// progress.
        /// </summary>
        private int building;
        public ASN1BMPString() : base(ASN1Constants.BMP_STRING_TAG)
        {
            constructedValue = new java.lang.StringBuffer();
            License.checkJ128ASN1License();
        }

        public ASN1BMPString(string text) : base(ASN1Constants.BMP_STRING_TAG, text)
        {
            constructedValue = new java.lang.StringBuffer();
            License.checkJ128ASN1License();
        }

        public override void recalculateContentSize(Encoder encoder)
        {
            this.set_ContentSize(encoder.getBMPStringContentSize(getText()));
        }

        public override void encodeContent(Encoder encoder)
        {
            encoder.encodeBMPStringContent(getText());
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            if (length >= 0)
            {
                this.constructedValue.append(decoder.decodeBMPStringContent(length));
            }
            else
            {
                // Constructed form: marks the object as constructed while reading inner elements
                // up to END OF CONTENT, then restores the previous flag. peekTag is used so the
                // end marker is left unread.
                building++;
                bool wasConstructed = isConstructed();
                setConstructed(true);

                Tag tag = decoder.peekTag();
                while (!(tag.Equals(ASN1Constants.END_OF_CONTENT_TAG)))
                {
                    decoder.decodeElementHeader();

                    length = decoder.getLastElementContentLength();
                    decodeContent(decoder, length);

                    tag = decoder.peekTag();
                }

                setConstructed(wasConstructed);
                building--;
            }

            // A primitive string at depth 0 reaches this point right away and sets the text. Inner
            // chunks run at depth 1 or more and only append to the buffer.
            if (building == 0)
            {
                setText(constructedValue.ToString());
                constructedValue = new java.lang.StringBuffer();
            }
        }

        public virtual bool isValid(string text)
        {
            return true;
        }

        /// <summary>
        /// Reads a whole file into a byte array, decodes it as a BMPString and prints the result.
        /// </summary>
        public static void main(string[] args)
        {
            License.addLicense(
                "Example Company (uso interno apenas)",
                "LICENSE_KEY_PLACEHOLDER"
            );
            ASN1BMPString p = new ASN1BMPString();
            java.io.FileInputStream @in = new java.io.FileInputStream(args[0]);
            sbyte[] b = new sbyte[@in.available()];
            @in.read(b);
            @in.close();
            p.decode(b);

            java.lang.System.@out.println((object)p);
        }
    }
}
