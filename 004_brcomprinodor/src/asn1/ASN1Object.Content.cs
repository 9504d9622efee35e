namespace br.com.prinodor.asn1
{
    using java.lang;

    /// <summary>
    /// The rest of ASN1Object: the encoding state every object carries, the content coding each
    /// type supplies, the visitor entry points and the text form.
    /// </summary>
    public abstract partial class ASN1Object
    {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ASN1Object));

        /// <summary>Tags from outermost to innermost; an explicit tag wraps the ones after it.</summary>
        protected internal java.util.Vector tags;
        /// <summary>Whether the content itself is constructed (made of elements).</summary>
        protected internal bool constructed;
        /// <summary>Content length under each tag, set by recalculateSize.</summary>
        protected internal int[] lengths;
        /// <summary>Whole encoded size, headers included.</summary>
        protected internal int size;
        protected internal int contentSize;
        private int extraTagLength;
        /// <summary>Indefinite-length headers met by the last decode, each closed by an end-of-content marker.</summary>
        private int endOfContentCounter;

        /// <summary>
        /// Sets contentSize to the size the content will take; by default the content is encoded
        /// once to count it. Types that know their size override this.
        /// </summary>
        public virtual void recalculateContentSize(Encoder encoder)
        {
            ListEncodingTarget counter = new ListEncodingTarget();
            encodeContent(new Encoder(counter));
            counter.close();
            contentSize = counter.getSize();
        }

        public abstract void encodeContent(Encoder encoder);

        /// <summary>Reads the content; length -1 means indefinite, up to the end-of-content marker.</summary>
        public abstract void decodeContent(Decoder decoder, int length);

        /// <summary>Writes a readable dump of the value; tab is the current indentation.</summary>
        public virtual void toString(string tab, StringBuffer sb)
        {
            sb.append("[" + global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName() + "]");
        }

        public override string ToString()
        {
            StringBuffer sb = new StringBuffer();
            toString("", sb);
            return sb.ToString();
        }

        /// <summary>The tag map of a CHOICE; other types are found by their own tag.</summary>
        public virtual TagMap getTagMap()
        {
            return null;
        }

        /// <summary>Decodes this object's encoding into target, filling its content.</summary>
        public virtual void copyContent(ASN1Object target)
        {
            target._decode(new Decoder(getByteSource().getReadStream()));
        }

        /// <summary>Takes source's content by decoding its encoding into this object.</summary>
        public virtual void copyContentFrom(ASN1Object source)
        {
            _decode(new Decoder(source.getByteSource().getReadStream()));
        }

        /// <summary>
        /// A fresh object of the same type and tags, to decode a new element into without touching
        /// this prototype; a type with no parameterless constructor is cloned instead.
        /// </summary>
        public virtual ASN1Object copy()
        {
            global::System.Reflection.ConstructorInfo ctor = GetType().GetConstructor(
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null, global::System.Type.EmptyTypes, null);
            if (ctor == null)
                return (ASN1Object) Clone();
            ASN1Object fresh = (ASN1Object) ctor.Invoke(null);
            fresh.tags = copyTags();
            fresh.constructed = constructed;
            return fresh;
        }

        /// <summary>A copy with its own tag list; the content values are shared.</summary>
        public virtual object Clone()
        {
            ASN1Object copy = (ASN1Object) base.MemberwiseClone();
            copy.tags = copyTags();
            return copy;
        }
    }
}
