/*
 * Holds registration info under a fixed OID as an ordered list of name/value text pairs. A HashMap
 * maps each name, trimmed and lower-cased, to its list position, so lookups ignore case and
 * surrounding spaces. Removals shift positions, so they only mark the map stale, and updateIndex
 * rebuilds it before the next lookup. The pairs travel as one string of name?value items joined by
 * '%': parse reads it, buildString writes it, and encodeValue and decodeValue carry it inside an
 * ASN.1 UTF8String.
 */
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.crmf
{
    public class NameValuePairRegInfo : CRMFRegInfo
    {
        public static readonly string OID = "1.3.6.1.5.5.7.5.1.3";
        /// <summary>
        /// Normalized name to Integer list position; valid only while mustUpdateIndex is false.
        /// </summary>
        private java.util.Map index;
        /// <summary>
        /// Entries in insertion order, kept in getNames, getValues and the built string.
        /// </summary>
        private java.util.List pairs;
        /// <summary>
        /// Set after a removal shifts positions; the next lookup rebuilds the map from pairs.
        /// </summary>
        private bool mustUpdateIndex;
        /// <summary>
        /// Fixed pair that keeps the name in its original case and spacing.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(42)]
        private class Entry
        {
            private string name;
            private string value;
            public Entry(string name, string value)
            {
                this.name = name;
                this.value = value;
            }
            public virtual string getName()
            {
                return this.name;
            }
            public virtual string getValue()
            {
                return this.value;
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
            }
        }

        /// <summary>
        /// Rebuilds the whole map only when flagged. Example: with pairs a, b, c, removing b leaves
        /// c at position 1 while the map still says 2; the rebuild maps a to 0 and c to 1.
        /// </summary>
        private void updateIndex()
        {
            if (this.mustUpdateIndex)
            {
                this.index.clear();
                java.util.Iterator pairsIt;
                pairsIt = pairs.iterator();
                int count = 0;
                for (; pairsIt.hasNext(); )
                {
                    NameValuePairRegInfo.Entry e;
                    e = (NameValuePairRegInfo.Entry)pairsIt.next();
                    this.index.put(global::com.ms.vjsharp.lang.StringImpl.trim(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(e.getName())), new java.lang.Integer(count));
                    count++;
                }
                this.mustUpdateIndex = false;
            }
        }
        public virtual bool has(string name)
        {
            this.updateIndex();
            return this.index.containsKey(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(global::com.ms.vjsharp.lang.StringImpl.trim(name)));
        }
        /// <summary>
        /// An unknown name is ignored; otherwise the entry is removed and the map marked stale
        /// instead of patched.
        /// </summary>
        public virtual void remove(string name)
        {
            this.updateIndex();
            java.lang.Integer i = (java.lang.Integer)this.index.get(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(global::com.ms.vjsharp.lang.StringImpl.trim(name)));
            if (i == null) return;
            pairs.remove(i.intValue());
            this.mustUpdateIndex = true;
        }
        /// <summary>
        /// An existing name, in any case or spacing, is replaced: the old entry is removed, and the
        /// new one is appended at the end with the new spelling, leaving the map stale. A new name
        /// is appended and indexed at the last position directly, which is correct because has
        /// already brought the map up to date.
        /// </summary>
        public virtual void add(string name, string text)
        {
            if (has(name))
            {
                remove(name);
                pairs.add(new NameValuePairRegInfo.Entry(name, text));
            }
            else
            {
                pairs.add(new NameValuePairRegInfo.Entry(name, text));
                this.index.put(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(global::com.ms.vjsharp.lang.StringImpl.trim(name)), new java.lang.Integer(pairs.size() - 1));
            }
        }
        /// <summary>
        /// Returns null for an unknown name.
        /// </summary>
        public virtual string get(string name)
        {
            this.updateIndex();
            java.lang.Integer i = (java.lang.Integer)this.index.get(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(global::com.ms.vjsharp.lang.StringImpl.trim(name)));
            if (i == null) return null;
            NameValuePairRegInfo.Entry e = (NameValuePairRegInfo.Entry)pairs.get(i.intValue());
            return e.getValue();
        }
        /// <summary>
        /// Empties both collections together so the map stays in step with the list.
        /// </summary>
        public virtual void clear()
        {
            pairs.clear();
            index.clear();
        }
        /// <summary>
        /// getNames and getValues return parallel arrays in list order, with names as originally
        /// given.
        /// </summary>
        public virtual string[] getNames()
        {
            string[] rval = new string[pairs.size()];
            for (int c = 0; c < pairs.size(); c++)
            {
                NameValuePairRegInfo.Entry e;
                e = (NameValuePairRegInfo.Entry)pairs.get(c);
                rval[c] = e.getName();
            }
            return rval;
        }
        public virtual string[] getValues()
        {
            string[] rval = new string[pairs.size()];
            for (int c = 0; c < pairs.size(); c++)
            {
                NameValuePairRegInfo.Entry e;
                e = (NameValuePairRegInfo.Entry)pairs.get(c);
                rval[c] = e.getValue();
            }
            return rval;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public NameValuePairRegInfo() : base(NameValuePairRegInfo.OID)
        {
            index = new java.util.HashMap();
            pairs = new java.util.ArrayList();
        }
        /// <summary>
        /// A malformed string makes this constructor throw CRMFException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
        public NameValuePairRegInfo(string text) : base(NameValuePairRegInfo.OID)
        {
            index = new java.util.HashMap();
            pairs = new java.util.ArrayList();
            this.parse(text);
        }
        /// <summary>
        /// Splits text into pairs and adds each through add, so a repeated name replaces the
        /// earlier one and existing pairs are kept. A name runs up to the first '?' (63), and its
        /// value runs to the next '%' (37) or to the end. Example: "a?1%b?2" finds '?' at 1 and '%'
        /// at 3, giving a=1 and a next start of 4; then b=2 runs to length 7. A segment without '?'
        /// throws CRMFException naming its start position, and empty text adds nothing.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
        private void parse(string text)
        {
            for (int start = 0; start < global::com.ms.vjsharp.lang.StringImpl.length(text); )
            {
                int qPos;
                qPos = global::com.ms.vjsharp.lang.StringImpl.indexOf(text, 63, start);
                if (qPos < 0) throw new CRMFException("Error parsing Name Value pair strings at pos " + start + ": missing '?'");
                string name;
                name = global::com.ms.vjsharp.lang.StringImpl.substring(text, start, qPos);
                int percentPos;
                percentPos = global::com.ms.vjsharp.lang.StringImpl.indexOf(text, 37, qPos);
                int end;
                if (percentPos < 0)
                {
                    end = global::com.ms.vjsharp.lang.StringImpl.length(text);
                    // With no further '%', this pair takes the rest of the text and ends the loop.
                    start = global::com.ms.vjsharp.lang.StringImpl.length(text);
                }
                else
                {
                    // Resuming after the '%' skips the separator; a trailing '%' leaves start at
                    // the length and simply ends the loop.
                    start = percentPos + 1;
                    end = percentPos;
                }
                string val_;
                val_ = global::com.ms.vjsharp.lang.StringImpl.substring(text, qPos + 1, end);
                this.add(NameValuePairRegInfo.filterIn(name), NameValuePairRegInfo.filterIn(val_));
            }
        }
        /// <summary>
        /// Writes name?value for each pair in list order, with '%' only between pairs, so an empty
        /// list gives an empty string. filterOut returns its input unchanged, so the text parses
        /// back to the same pairs only when no name contains '?' and no value contains '%'.
        /// </summary>
        private string buildString()
        {
            java.lang.StringBuffer sb;
            sb = new java.lang.StringBuffer();
            java.util.Iterator pairsIt;
            pairsIt = pairs.iterator();
            bool first = true;
            for (; pairsIt.hasNext(); )
            {
                NameValuePairRegInfo.Entry e;
                e = (NameValuePairRegInfo.Entry)pairsIt.next();
                string name = e.getName();
                string value = e.getValue();
                if (!first) sb.append('%');
                else first = false;
                sb.append(NameValuePairRegInfo.filterOut(name));
                sb.append('?');
                sb.append(NameValuePairRegInfo.filterOut(value));
            }
            return sb.ToString();
        }
        public virtual string getValue()
        {
            return this.buildString();
        }
        private static string filterIn(string s)
        {
            return s;
        }
        private static string filterOut(string s)
        {
            return s;
        }
        /// <summary>
        /// One line per pair in list order, showing the stored name and value.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void toStringValue(java.lang.StringBuffer sb, string tab)
        {
            for (java.util.Iterator pairsIt = pairs.iterator(); pairsIt.hasNext(); )
            {
                NameValuePairRegInfo.Entry e;
                e = (NameValuePairRegInfo.Entry)pairsIt.next();
                sb.append("\n").append(tab).append("name:").append(e.getName()).append(" value:").append(e.getValue());
            }
        }
        /// <summary>
        /// Parses the decoded text into the current pairs without clearing them first, so decoding
        /// into a non-empty object merges the two sets, and matching names are replaced.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/DecodingException;br/com/prinodor/pkix/crmf/CRMFException;")]
        public override void decodeValue(sbyte[] value)
        {
            ASN1UTF8String utf8;
            utf8 = new br.com.prinodor.asn1.ASN1UTF8String();
            utf8.decode(value);
            this.parse(utf8.getText());
        }
        /// <summary>
        /// Encodes the same text that getValue returns.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] encodeValue()
        {
            return new br.com.prinodor.asn1.ASN1UTF8String(this.buildString()).getBytes();
        }
    }
}
