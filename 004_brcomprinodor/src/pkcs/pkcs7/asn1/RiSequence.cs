/*
 * Holds an ordered list of RecipientInfo entries as an ASN.1 sequence-of. The typed wrappers cast
 * results from the base list methods or forward values to them, and they return this for chaining.
 * The static tag map is filled once from a RecipientInfo prototype at index 0, so elements are
 * recognised by RecipientInfo's tag.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    public partial class RiSequence : ASN1SequenceOf
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static RiSequence()
        {
            new RecipientInfo()._fillTagMap(_map, 0);
        }

        public RiSequence() : base(RiSequence._map)
        {
        }

        public virtual RecipientInfo get(int pos)
        {
            // The cast assumes that every stored element is a RecipientInfo, which the typed add
            // and insert methods and the single-entry tag map keep true.
            return (RecipientInfo)this.get_Object(pos);
        }

        public virtual RiSequence @add(RecipientInfo value)
        {
            this.add_Object(value);
            return this;
        }

        /// <summary>
        /// Places the value at pos in the ordered list, unlike RiSet, which offers no positional
        /// insert.
        /// </summary>
        public virtual RiSequence insert(int pos, RecipientInfo value)
        {
            this.insert_Object(pos, value);
            return this;
        }

        public virtual int indexOf(RecipientInfo value)
        {
            return this.indexOf_Object(value);
        }

        public virtual RiSequence remove(RecipientInfo value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual RiSequence remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
