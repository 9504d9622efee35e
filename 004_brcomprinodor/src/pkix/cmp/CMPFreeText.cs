/*
 * Holds an ordered list of text lines and converts it to and from the ASN.1 PKIFreeText sequence.
 * Lines can come from a decoded PKIFreeText, a single string, a string array, or later addText
 * calls. getPKIFreeText writes them back in the same order, and toString prints each line quoted
 * on its own line.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.cmp.asn1;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.cmp {
    public class CMPFreeText {
        /// <summary>
        /// Holds strings only; every add path in this class stores a string, and get relies on that
        /// when it casts.
        /// </summary>
        private List lines;

        public CMPFreeText(PKIFreeText freeText)
        {
            lines = new ArrayList();
            // Each element of the sequence is read as an ASN1GenericString and only its text is
            // kept, so the element's string type is not kept.
            for (int index = 0; index < ((ASN1SequenceOf) freeText).size(); ++index)
                lines.add((object) ((ASN1GenericString) freeText.get(index)).getText());
        }

        public CMPFreeText(string line)
        {
            lines = new ArrayList();
            lines.add((object) line);
        }

        public CMPFreeText(string[] lines)
        {
            // Copies the array entries in order into a new list, so later changes to the array are
            // not seen here.
            int length = lines.Length;
            this.lines = new ArrayList();
            for (int index = 0; index < length; ++index)
                this.lines.add((object) lines[index]);
        }

        public virtual int size()
        {
            return lines.size();
        }

        public virtual string get(int pos)
        {
            return (string) lines.get(pos);
        }

        public virtual PKIFreeText getPKIFreeText()
        {
            PKIFreeText pkiFreeText = new PKIFreeText();
            // Goes through the virtual iterator() rather than the field, so a subclass that
            // overrides iterator changes what gets encoded.
            for (Iterator iterator = this.iterator(); iterator.hasNext();)
                pkiFreeText.add((string) iterator.next());
            return pkiFreeText;
        }

        public CMPFreeText()
        {
            lines = new ArrayList();
        }

        public virtual Iterator iterator()
        {
            return lines.iterator();
        }

        public virtual void addText(string text)
        {
            lines.add((object) text);
        }

        public override string ToString()
        {
            StringBuffer stringBuffer = new StringBuffer();
            toString(stringBuffer, "");
            return stringBuffer.ToString();
        }

        /// <summary>
        /// Each line is written as the indent, a tab, a space, and the line in double quotes,
        /// followed by a newline. Lines a and b with an empty tab produce the header line, then the
        /// quoted a, then the quoted b, then the closing brace.
        /// </summary>
        public virtual void toString(StringBuffer sb, string tab)
        {
            sb.append("free text: {\n");
            for (Iterator iterator = lines.iterator(); iterator.hasNext();)
                sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("\t \"")
                                                                                   .ToString()).append(iterator.next())
                                                         .ToString()).append("\"\n").ToString());
            sb.append(new StringBuffer().append(tab).append("}").ToString());
        }
    }
}
