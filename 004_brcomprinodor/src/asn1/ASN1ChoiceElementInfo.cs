/*
 * Records how one choice alternative is tagged: an explicit flag and an optional tag. Both are
 * fixed by the constructor and only read afterwards.
 */
namespace br.com.prinodor.asn1 {
    using License = j128.License;
    public class ASN1ChoiceElementInfo {
        private bool @explicit;
        private Tag tag;
        /// <summary>
        /// Gives an implicit alternative with a null tag, so hasTag returns false.
        /// </summary>
        public ASN1ChoiceElementInfo()
            : this(false, (Tag)null)
        {
            License.checkJ128ASN1License();
        }
        public ASN1ChoiceElementInfo(bool @explicit, Tag tag)
        {
            this.@explicit = @explicit;
            this.tag = tag;
            License.checkJ128ASN1License();
        }
        public virtual bool hasTag()
        {
            bool b;
            if (tag == null)
                b = false;
            else
                b = true;
            return b;
        }
        public virtual Tag getTag()
        {
            return tag;
        }
        public virtual bool isExplicit()
        {
            return @explicit;
        }
    }
}
