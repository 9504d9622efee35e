/*
 * Holds recipient entries as an ASN.1 set-of. Unlike RiSequence, it identifies its elements
 * through a prototype selector rather than a tag map. One static RecipientInfoSelector is shared
 * by all RiSet instances, and the typed wrappers cast or forward to the base set and return this
 * for chaining.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    public partial class RiSet : ASN1SetOf
    {
        /// <summary>
        /// Created once and passed to every RiSet, so all sets share this selector and its
        /// prototype.
        /// </summary>
        private static readonly RecipientInfoSelector _selector = new RecipientInfoSelector();

        public RiSet() : base(RiSet._selector)
        {
        }

        public virtual RecipientInfo get(int pos)
        {
            return (RecipientInfo)this.get_Object(pos);
        }

        public virtual RiSet @add(RecipientInfo value)
        {
            this.add_Object(value);
            return this;
        }

        public virtual RiSet @remove(RecipientInfo value)
        {
            this.remove_Object(value);
            return this;
        }

        public virtual RiSet @remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }

        public virtual int indexOf(RecipientInfo value)
        {
            return this.indexOf_Object(value);
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS7Visitor visitor)
        {
            visitor.visit(this);
        }

        [JavaFlags(32), InnerAttribute, JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
        public partial class RecipientInfoSelector : ASN1PrototypeSelector
        {
            /// <summary>
            /// The prototype is created in the constructor and never replaced.
            /// </summary>
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// Ignores the tag and returns the same prototype object on every call.
            /// </summary>
            public virtual ASN1Object select(Tag tag)
            {
                return this.obj;
            }

            public virtual string getDescription()
            {
                // A fixed label naming the set that this selector serves.
                return "RiSet";
            }

            public RecipientInfoSelector()
            {
                this.obj = new RecipientInfo();
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(0x408004)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
