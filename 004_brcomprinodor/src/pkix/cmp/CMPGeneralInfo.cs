/*
 * Keeps an ordered list of CMPInfo entries, the typed form of the items in a GeneralInfo sequence,
 * and converts between the two. Decoding maps each ASN.1 item through CMPInfo.getInstance and
 * rejects the whole sequence if any item is not recognized. Encoding appends each entry's
 * getInfoTypeAndValue to a GeneralInfo in list order. Entries can be looked up by position or by
 * type string, and several entries may share one type.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp.asn1;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.cmp {
    public class CMPGeneralInfo {
        private List infos;

        public CMPGeneralInfo()
        {
            infos = new ArrayList();
        }

        public CMPGeneralInfo(GeneralInfo generalInfo)
        {
            infos = new ArrayList();
            Debug.checkParam(generalInfo != null,
                "generalInfo cannot be null");
            // Items are added in sequence order, so positions for getInfo(int) match the positions
            // in the ASN.1 sequence.
            for (int index = 0; index < ((ASN1SequenceOf) generalInfo).size(); ++index)
            {
                CMPInfo cmpInfo = CMPInfo.getInstance(generalInfo.get(index));
                // A null from getInstance means the item's type is not recognized. The exception
                // names that type, and since the constructor throws, entries already added are
                // never returned to the caller.
                if (cmpInfo == null)
                    throw new CMPException(new StringBuffer().append(new StringBuffer()
                                                                         .append("CMPGeneralMessage with one unknonw CMPInfo (")
                                                                         .append(generalInfo.get(index)
                                                                             .getInfoType()
                                                                             .ToString())
                                                                         .ToString())
                                                               .append(")").ToString());
                this.addInfo(cmpInfo);
            }
        }

        public virtual GeneralInfo getGeneralInfo()
        {
            GeneralInfo generalInfo = new GeneralInfo();
            // Fills a new GeneralInfo through the overload below, which appends to whatever
            // container it is given.
            this.getGeneralInfo(generalInfo);
            return generalInfo;
        }

        public virtual int size()
        {
            return infos.size();
        }

        public virtual CMPInfo getInfo(int pos)
        {
            return (CMPInfo) infos.get(pos);
        }

        /// <summary>
        /// Later entries move down by one, so positions obtained before this call shift.
        /// </summary>
        public virtual void removeInfo(int pos)
        {
            infos.remove(pos);
        }

        public virtual CMPInfo[] getInfos()
        {
            int length = infos.size();
            CMPInfo[] cmpInfoArray = new CMPInfo[length];
            // The array is sized to the list, so toArray fills it in place and this same array is
            // returned.
            infos.toArray((object[]) cmpInfoArray);
            return cmpInfoArray;
        }

        /// <summary>
        /// Returns every entry whose type string equals oid, in list order. When none match, it
        /// returns an empty array, not null.
        /// </summary>
        public virtual CMPInfo[] getInfos(string oid)
        {
            Debug.checkParam((object) oid != null, "oid cannot be null");
            List list = new ArrayList();
            for (Iterator iterator = infos.iterator(); iterator.hasNext();)
            {
                CMPInfo cmpInfo = (CMPInfo) iterator.next();
                if (StringImpl.equals(cmpInfo.getType(), (object) oid))
                    list.add((object) cmpInfo);
            }

            int length = list.size();
            CMPInfo[] cmpInfoArray = new CMPInfo[length];
            list.toArray((object[]) cmpInfoArray);
            return cmpInfoArray;
        }

        /// <summary>
        /// Unlike getInfos(string), stops at the first match and returns null when there is none.
        /// </summary>
        public virtual CMPInfo getInfo(string oid)
        {
            Debug.checkParam((object) oid != null, "oid cannot be null");
            Iterator iterator = infos.iterator();
            while (iterator.hasNext())
            {
                CMPInfo cmpInfo = (CMPInfo) iterator.next();
                if (StringImpl.equals(cmpInfo.getType(), (object) oid))
                    return cmpInfo;
            }

            return (CMPInfo) null;
        }

        public virtual void addInfo(CMPInfo info)
        {
            Debug.checkParam(info != null, "info cannot be null");
            infos.add((object) info);
        }

        public virtual Iterator iterator()
        {
            return infos.iterator();
        }

        /// <summary>
        /// Appends rather than replaces, so entries already in gi stay ahead of these;
        /// getGeneralInfo() passes a new, empty container. Since it accepts any GeneralInfo, a
        /// subtype such as GenMsgContent can be filled the same way.
        /// </summary>
        public virtual void getGeneralInfo(GeneralInfo gi)
        {
            for (Iterator iterator = this.iterator(); iterator.hasNext();)
                gi.add(((CMPInfo) iterator.next()).getInfoTypeAndValue());
        }

        public override string ToString()
        {
            StringBuffer stringBuffer = new StringBuffer();
            toString(stringBuffer, "");
            return stringBuffer.ToString();
        }

        public virtual void toString(StringBuffer sb, string tab)
        {
            sb.append("general info {\n");
            Iterator iterator = this.iterator();
            while (iterator.hasNext())
            {
                CMPInfo cmpInfo = (CMPInfo) iterator.next();
                sb.append(new StringBuffer().append(tab).append("\t").ToString());
                // Each entry follows an extra tab, but the entry's own toString receives the outer
                // tab.
                cmpInfo.toString(sb, tab);
                sb.append('\n');
            }

            sb.append(new StringBuffer().append(tab).append("}").ToString());
        }
    }
}
