/*
 * Describes one member of an ASN.1 SET: its prototype object, its position, whether it is optional
 * or has a default, and how it is tagged. The constructor fixes a tag number used for ordering. It
 * is taken from the extra tag when one is given and otherwise from the prototype's minimum tag.
 * sort puts an array of these in ascending tag-number order through TagNumberComparator.
 */
using License = br.com.prinodor.j128.License;
namespace br.com.prinodor.asn1 {
    public partial class ASN1SetElement {
        private ASN1Object prototype;
        private bool @explicit;
        private Tag extraTag;
        private int index;
        private bool optional;
        private bool defaultValue;
        private int tagNumber;
        public ASN1SetElement(ASN1Object prototype, bool @explicit, Tag extraTag, int index, bool optional, bool defaultValue)
        {
            License.checkJ128ASN1License();
            this.prototype = prototype;
            this.index = index;
            this.optional = optional;
            this.defaultValue = defaultValue;
            this.extraTag = extraTag;
            this.@explicit = @explicit;
            // Example: an extra tag numbered 3 yields tagNumber 3 whatever the prototype is.
            // Without an extra tag, prototype must be non-null, because its minimum tag supplies
            // the number.
            if (extraTag != null)
                tagNumber = extraTag.getTagNumber();
            else
                tagNumber = prototype.getMinimumTag().getTagNumber();
        }
        /// <summary>
        /// Builds an implicit element with no extra tag, so the tag number comes from the
        /// prototype.
        /// </summary>
        public ASN1SetElement(ASN1Object prototype, int index, bool optional, bool defaultValue)
            : this(prototype, false, (Tag)null, index, optional, defaultValue)
        {
            License.checkJ128ASN1License();
        }
        public virtual int getTagNumber()
        {
            return tagNumber;
        }
        public virtual ASN1Object getPrototype()
        {
            return prototype;
        }
        public virtual int getIndex()
        {
            return index;
        }
        public virtual bool isOptional()
        {
            return optional;
        }
        public virtual bool isDefault()
        {
            return defaultValue;
        }
        public virtual bool isExplicit()
        {
            return @explicit;
        }
        public virtual bool hasExtraTag()
        {
            bool b;
            if (extraTag == null)
                b = false;
            else
                b = true;
            return b;
        }
        public virtual Tag getExtraTag()
        {
            return extraTag;
        }
        /// <summary>
        /// Sorts the array in place. Elements with equal tag numbers compare as 0, which leaves
        /// their relative order to misc.Arrays.sort.
        /// </summary>
        public static void sort(ASN1SetElement[] elements)
        {
            java.util.Comparator c = new ASN1SetElement.TagNumberComparator();
            br.com.prinodor.misc.Arrays.sort((object[])elements, c);
        }
        public override string ToString()
        {
            return "[prot:" + prototype + " indx:" + index + " opt:" + (optional ? "true" : "false") + " def:" + (defaultValue ? "true" : "false") + " tag:" + tagNumber;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32)]
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/util/Comparator;")]
        [global::com.ms.vjsharp.cor.InnerAttribute]
        public class TagNumberComparator : java.util.Comparator {
            public virtual int compare(object o1, object o2)
            {
                ASN1SetElement a = (ASN1SetElement)o1;
                ASN1SetElement b = (ASN1SetElement)o2;
                // The difference is negative, zero or positive. For example, tags 2 and 5 give -3,
                // so the element with tag 2 sorts first.
                return a.tagNumber - b.tagNumber;
            }
            public TagNumberComparator()
            {
            }
        }
    }
}
