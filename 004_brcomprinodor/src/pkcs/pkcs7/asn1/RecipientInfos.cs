/*
 * Represents a choice between two encodings of the recipient list: a set (RiSet, alternative 0) or
 * a sequence (RiSequence, alternative 1). A static tag map is built once from both alternatives so
 * that the choice base class can tell from an incoming tag which alternative to decode. Setters
 * store an alternative under its index, and the is-methods compare that index with which().
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    public partial class RecipientInfos : ASN1Choice
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        /// <summary>
        /// Holds one element-info slot per alternative, indexed like the tag map.
        /// </summary>
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

        static RecipientInfos()
        {
            // The indexes 0 and 1 passed here must match the ones used by set_Object and tested
            // through which() below.
            new RiSet()._fillTagMap(_map, 0);
            new RiSequence()._fillTagMap(_map, 1);
        }

        public RecipientInfos() : base(RecipientInfos._map, RecipientInfos._info)
        {
        }

        public virtual RecipientInfos setRiSet(RiSet riSet)
        {
            if (riSet == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em riSet");
            }
            this.set_Object(0, riSet);
            return this;
        }

        public virtual RiSet getRiSet()
        {
            // The held object is cast to RiSet, so check isRiSet first; when the sequence
            // alternative is held, the cast fails.
            return (RiSet)this.get_Object();
        }

        public virtual bool isRiSet()
        {
            int num;
            if (this.which() != 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num != 0;
        }

        public virtual RecipientInfos setRiSequence(RiSequence riSequence)
        {
            if (riSequence == null)
            {
                throw new IllegalArgumentException("Valor nulo nao aceito em riSequence");
            }
            this.set_Object(1, riSequence);
            return this;
        }

        public virtual RiSequence getRiSequence()
        {
            // The cast mirrors getRiSet and relies on the sequence alternative being held.
            return (RiSequence)this.get_Object();
        }

        public virtual bool isRiSequence()
        {
            int num;
            if (this.which() != 1)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num != 0;
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
