/*
 * Represents an ASN.1 CHOICE: it holds at most one chosen alternative and the index of that
 * alternative. The tag map, given by the subclass, links each alternative's tag to its index and
 * to a prototype. Decoding peeks at the next tag, finds it in that map, copies the prototype and
 * decodes into the copy. Encoding and size calculation look up elementInfo by the stored index to
 * get the alternative's explicit flag and tag. So the index and the object must always be set
 * together.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
    /**
     * ASN1Choice defines classes that represent the ASN.1 CHOICE type. 
     * <code>ASN1Object</code> 
     */
    public partial class ASN1Choice : ASN1Object
    {
        /// <summary>The chosen alternative, null when none is set.</summary>
        protected internal ASN1Object @object;
        /// <summary>
        /// Index into elementInfo and the tag map of the chosen alternative; -1 until an
        /// alternative is set or decoded.
        /// </summary>
        protected internal int choiceIndex;
        /// <summary>
        /// Maps each alternative's tag to its index, prototype and tagging; it drives decoding and
        /// tag matching.
        /// </summary>
        protected internal TagMap tagMap;
        /// <summary>
        /// Per-alternative explicit flag and tag, looked up by choiceIndex when sizing and
        /// encoding.
        /// </summary>
        ASN1ChoiceElementInfo[] elementInfo;

        /** Create an object to represent ASN.1 CHOICE. When inheriting classes
         *  are constructed, the tags in the CHOICE are registered.
         * @param tagMap
         * @param elementInfo
         */
        public ASN1Choice(TagMap tagMap, ASN1ChoiceElementInfo[] elementInfo)
        {
            choiceIndex = -1;
            License.checkJ128ASN1License();

            this.tagMap = tagMap;
            this.@object = null;
            this.elementInfo = elementInfo;
        }

        public override void recalculateContentSize(Encoder encoder)
        {
            if (@object == null)
            {
                set_ContentSize(0);
            }
            else
            {
                // The CHOICE adds no bytes of its own, so its content size equals the chosen
                // alternative's full encoded size, including that alternative's tag.
                @object.recalculateSize(encoder,
                                    elementInfo[choiceIndex].isExplicit(),
                                    elementInfo[choiceIndex].getTag());
                set_ContentSize(@object.get_Size());
            }
        }

        public override void encodeContent(Encoder encoder)
        {
            if (@object != null)
                @object.encode(encoder,
                                elementInfo[choiceIndex].isExplicit(),
                                elementInfo[choiceIndex].getTag());
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            Tag tag = decoder.peekTag();

            // peekTag does not consume the tag, so the alternative's own decode can read its
            // header again.
            TagMapElement tme = tagMap.getElement(tag);
            if (tme == null)
                throw new DecodingException("Elemento nao identificado em choice (" + this + ")",
                        decoder.getPosition());

            choiceIndex = tagMap.getIndex(tag);

            ASN1Object prototype = tme.getPrototype();
            if (prototype != null)
            {
                // Decodes into a copy so the shared prototype in the tag map stays unchanged.
                @object = prototype.copy();
                @object.decode(decoder, tme.isExplicit(), tme.getExtraTag());
            }
            else
            {
                throw new DecodingException(
                        "Elemento " + tag + " nao " +
                        " esperado", decoder.getPosition());
            }
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append("[choice :\n");
            if (@object != null)
            {
                sb.append(tab + "  ");

                @object.toString(tab + "  ", sb);

                sb.append("\n");
            }
            sb.append(tab + "]");
        }

        public virtual ASN1Object get_Object()
        {
            return this.@object;
        }

        /// <summary>
        /// index must match the alternative's position in elementInfo, because encoding reads its
        /// tag and explicit flag from there.
        /// </summary>
        public virtual void set_Object(int index, ASN1Object @object)
        {
            choiceIndex = index;
            this.@object = @object;
        }

        public virtual int which()
        {
            return choiceIndex;
        }

        public override bool hasTag(Tag tag)
        {
            return (tagMap.getElement(tag) != null);
        }

        public override Tag getMinimumTag()
        {
            return tagMap.getMinimumTag();
        }

        public override void fillTagMap(TagMap targetTagMap, bool @explicit, Tag extraTag, int index)
        {
            // An untagged CHOICE merges its alternatives' tags into the parent's map, so the
            // parent can match any alternative directly.
            if ((this.getTag() == null) && (extraTag == null))
                targetTagMap.mergeMap(this.tagMap, index, this);
            else
                base.fillTagMap(targetTagMap, @explicit, extraTag, index);
        }

        public override TagMap getTagMap()
        {
            return this.tagMap;
        }

        public override bool Equals(object obj)
        {
            ASN1Choice c = null;
            if (obj is ASN1Choice)
                c = (ASN1Choice)obj;
            else
                return false;

            return ((get_Object().Equals(c.get_Object())));
        }
    }
}
