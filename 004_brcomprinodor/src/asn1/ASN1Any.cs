/*
 * Holds an ASN.1 value of any type as its raw encoded bytes, without interpreting them. The
 * content lives in a ByteSource, and getByteArray builds a byte-array copy of it only when asked
 * and keeps that copy as a cache. Every path that replaces the ByteSource also clears the cache,
 * so a later getByteArray never returns bytes from an earlier content. Decoding copies the next
 * run of content bytes from the decoder. When the length is indefinite, it first scans ahead on a
 * marked, buffered stream to measure the content, then rewinds. Encoding writes the stored bytes
 * back unchanged.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
    public partial class ASN1Any : ASN1Object
    {
        /// <summary>
        /// Current content as a byte source; starts as the empty source and is replaced, never
        /// changed in place, by setters and decoding.
        /// </summary>
        private ByteSource byteSource;
        /// <summary>
        /// Lazy cache filled by getByteArray; null means it must be rebuilt from byteSource.
        /// </summary>
        private sbyte[] byteArray;
        /// <summary>
        /// Starts with empty content, so getByteArray returns a zero-length array.
        /// </summary>
        public ASN1Any()
        {
            License.checkJ128ASN1License();
            this.byteSource = EmptyByteSource.getInstance();
            this.byteArray = null;
        }

        public ASN1Any(ByteSource byteSource)
        {
            License.checkJ128ASN1License();
            this.byteSource = byteSource;
            this.byteArray = null;
        }

        /**
         * Create new ASN1Any which content is a copy of any's content.
         * 
         * @param any    The new content.
         */
        public ASN1Any(ASN1Any any)
        {
            License.checkJ128ASN1License();
            // Shares the other instance's byte source object instead of reading its bytes.
            this.byteSource = any.byteSource;
            this.byteArray = null;
        }

        /**
         * Create a new ASN1Any which content is a copy of obj.
         * @param obj The new content.
         */
        public ASN1Any(ASN1Object obj)
        {
            License.checkJ128ASN1License();
            copyContentFrom(obj);
            this.byteArray = null;
        }

        /**
         * Create new ASN1Any which content is b. 
         * 
         * @param b The new content.
         */
        public ASN1Any(sbyte[] b)
        {
            License.checkJ128ASN1License();
            // Wraps b in a ByteArrayByteSource; the byteArray cache stays null until getByteArray
            // runs.
            this.setByteArray(b);
            this.byteArray = null;
        }

        public override void fillTagMap(TagMap targetTagMap, bool @explicit, Tag extraTag, int index)
        {
            // With no tag of its own and no context tag, this value can match any element, so it
            // is stored as the map's undefined-tag entry rather than under a tag.
            if ((this.getTag() == null) && (extraTag == null))
                targetTagMap.setUndefinedTagObject(this, index);
            else
                base.fillTagMap(targetTagMap, @explicit, extraTag, index);
        }

        public override bool hasTag(Tag t)
        {
            // Reports a match for every tag, which lets it stand in for any element during
            // decoding.
            return true;
        }

        /**
         * Copy the content from object into this.
         * @param object the source <code>ASN1Object</code>.
         * @exception DecodingException
         */
        public override void copyContent(ASN1Object @object)
        {
            // Decodes this object's stored bytes into the given object, so the target's type
            // decides how the raw content is read.
            try
            {
                Decoder d = new Decoder(byteSource.getReadStream());
                @object._decode(d);
            }
            catch (ByteSourceException e)
            {
                throw new DecodingException("Error reading byte source", 0, e);
            }
        }

        /**
         * Copy the content from object into this.
         * @param object the source <code>ASN1Object</code>.
         * @exception EncodingException
         */
        public override void copyContentFrom(ASN1Object @object)
        {
            // Takes over the source object's encoded bytes rather than its fields.
            this.byteSource = @object.getByteSource();
            this.byteArray = null;
        }

        /**
         * Decode the content of this from decoder, with length bytes.
         * 
         * @param decoder   the source of the encoded content.
         * @param length    the length of the encoded content.
         * @exception       DecodingException.
         */
        public override void decodeContent(Decoder decoder, int length)
        {
            // A negative length marks an indefinite-length encoding, so the content size has to be
            // measured before it can be copied.
            if (length < 0)
            {
                ByteSourceStream source = decoder.getStream();
                Decoder lengthDecoder = null;
                // discoverLength needs mark and reset, which only BufferedByteSourceStream
                // provides, so any other stream is wrapped first.
                if (!(source is BufferedByteSourceStream))
                    lengthDecoder = new Decoder(
                            new BufferedByteSourceStream(source));
                else
                    lengthDecoder = decoder;

                try
                {
                    length = discoverLength(lengthDecoder, 0);
                }
                catch (ByteSourceException e)
                {
                    throw new DecodingException(e.getMessage(),
                                            decoder.getPosition(), e);
                }
            }
            // Copies exactly length bytes from the decoder and clears the cache so it is rebuilt
            // from the new bytes.
            this.byteSource = decoder.decodeByteSource(length);
            this.byteArray = null;
        }

        /// <summary>
        /// Measures indefinite-length content by walking element headers until an END OF CONTENT
        /// tag, adding header and content sizes. Nested indefinite elements recurse one level
        /// deeper, and their end markers count as part of the outer content. At level 0 the stream
        /// is marked first and reset at the end, so the caller reads from the original position.
        /// </summary>
        private int discoverLength(Decoder decoder, int level)
        {
            int length = 0;

            // Only the outermost call marks, so nested calls do not move the rewind point.
            if (level == 0)
                ((BufferedByteSourceStream)decoder.getStream()).mark();

            Tag tag = null;
            do
            {
                int elementPosition = decoder.getPosition();
                decoder.decodeElementHeader();

                tag = decoder.getLastTag();
                length += decoder.getPosition() - elementPosition;

                int elementLength = decoder.getLastElementContentLength();
                if (elementLength >= 0)
                {
                    length += elementLength;

                    // Reads past this element's content to reach the next header; the bytes
                    // themselves are not kept.
                    decoder.decodeByteSource(elementLength);
                }
                else
                {
                    length += discoverLength(decoder, level + 1);
                }
            } while (!(tag.Equals(ASN1Constants.END_OF_CONTENT_TAG)));

            // Example: one element with a 2-byte header and 3 content bytes, then the end marker.
            // The loop totals 2 + 3 + 2 = 7, and the 2-byte end marker is subtracted, giving 5.
            if (level == 0)
            {
                //Discount the size of the END OF CONTENT tag
                length -= 2;
                ((BufferedByteSourceStream)decoder.getStream()).reset();
            }
            return length;
        }

        public override void recalculateContentSize(Encoder encoder)
        {
            // The content size is simply the stored byte count, because the bytes are written out
            // unchanged.
            this.set_ContentSize(byteSource.getSize());
        }

        public override void encodeContent(Encoder encoder)
        {
            encoder.addByteSource(this.byteSource);
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append("[asn1 any:\n");

            int size = byteSource.getSize();
            ByteSourceStream stream = null;

            try
            {
                stream = byteSource.getReadStream();
            }
            catch (ByteSourceException e)
            {
                e.printStackTrace();
                throw new java.lang.RuntimeException("Error reading byte source:");
            }

            // Hex dump: starts a new indented line every 16 bytes, because (i & 15) is 0 at i = 0,
            // 16, 32 and so on.
            for (int i = 0; i < size; i++)
            {
                if ((i & 15) == 0)
                    sb.append("\n" + tab + "  ");

                int b = 0;
                try
                {
                    b = stream.readByte();
                }
                catch (ByteSourceException e)
                {
                    e.printStackTrace();
                    throw new java.lang.RuntimeException("Error reading byte source");
                }
                string s = java.lang.Integer.toHexString(b);
                // Pads single-digit hex values with a leading zero so each byte prints as two
                // characters, for example 0x0a as "0a".
                if (s.Length == 1)
                {
                    sb.append('0');
                }
                sb.append(s);
                sb.append(' ');
            }
            sb.append("\n" + tab + "]");
        }

        public virtual void setByteArray(sbyte[] b)
        {
            this.byteSource = new ByteArrayByteSource(b);
            this.byteArray = null;
        }

        public virtual ByteSource getByteSourceContent()
        {
            return byteSource;
        }

        /// <summary>
        /// Fills the cache on the first call by encoding the byte source into a new array of its
        /// size. Later calls return the same array until a setter or decode clears it.
        /// </summary>
        public virtual sbyte[] getByteArray()
        {
            if (byteArray == null)
            {
                this.byteArray = new sbyte[byteSource.getSize()];

                ByteArrayEncodingTarget targ = new ByteArrayEncodingTarget(byteArray);
                try
                {
                    targ.addByteSource(byteSource);
                    targ.close();
                }
                catch (EncodingException e)
                {
                    e.printStackTrace();
                    throw new java.lang.RuntimeException("Error decoding byte source");
                }
            }

            return byteArray;
        }
    }
}
