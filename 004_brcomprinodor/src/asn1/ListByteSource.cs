/*
 * Presents an ordered list of ByteSource elements as one continuous byte source, or as a window of
 * it given by a start offset and a length. Reading goes through ListByteSourceStream, which walks
 * the list with an iterator and opens each element's read stream in turn. On the first read or
 * skip it passes over the first start bytes, then counts consumed bytes in pos so that it stops
 * once len is reached. readByteSource cuts a sub-window by building a new ListByteSource over the
 * same list, with its start shifted by the current position.
 */
#region Imports

using java.lang;
using java.util;
using org.apache.log4j;
using com.ms.vjsharp.cor;
using br.com.prinodor.j128;

#endregion

namespace br.com.prinodor.asn1
{

    [JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
    public class ListByteSource : ByteSource
    {
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(ListByteSource));
        /// <summary>
        /// Not readonly because addByteSource recomputes it as the sum of all element sizes.
        /// </summary>
        private int /* int */ len;

        /// <summary>
        /// Number of bytes at the front of the concatenated elements that lie before the first byte
        /// of this source.
        /// </summary>
        private readonly int /* int */ start;

        /// <summary>
        /// Every element is cast to ByteSource when iterated.
        /// </summary>
        private readonly List list;

        /// <summary>
        /// With copy true a new LinkedList holding the same element references is used, so later
        /// adds or removes on the caller's list do not reach this instance. With copy false the
        /// list is shared, as readByteSource does for sub-sources.
        /// </summary>
        public ListByteSource(List list, int /* int */ start, int /* int */ len, bool /* boolean */
                              copy)
        {
            License.checkJ128ASN1License();
            if (copy)
                this.list = new LinkedList(list);
            else
                this.list = list;
            this.start = start;
            this.len = len;
        }

        /// <summary>
        /// Sums getSize over the elements, so an empty list gives 0.
        /// </summary>
        private static int /* int */ calcSize(List list)
        {
            int /* int */ res = 0;
            for (Iterator /* Iterator */ it = list.iterator(); it.hasNext(); )
            {
                ByteSource /* ByteSource */ bs = (ByteSource) it.next();
                res += bs.getSize();
            }
            return res;
        }

        /// <summary>
        /// Covers every element, from offset 0 to the summed size.
        /// </summary>
        public ListByteSource(List list, bool /* boolean */ copy)
            : this(list, 0, calcSize(list), copy)
        {
        }

        public ListByteSource(List list)
            : this(list, true)
        {
        }

        public virtual int /* int */ getSize()
        {
            return len;
        }

        public virtual ByteSourceStream /* ByteSourceStream */ getReadStream()
        {
            return new ListByteSourceStream(this);
        }

        /// <summary>
        /// The element lands in this instance's list, which may be shared with the caller or with
        /// sub-sources when copy was false. len becomes the total of all elements, whatever start
        /// is.
        /// </summary>
        public virtual void addByteSource(ByteSource /* ByteSource */ bs)
        {
            list.add(bs);
            len = calcSize(list);
        }

        [InnerAttribute]
        [JavaFlags(34)]
        [JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
        private class ListByteSourceStream : ByteSourceStream
        {
            /// <summary>
            /// Taken once, in the constructor, so every element is visited at most once per stream.
            /// </summary>
            private readonly Iterator /* Iterator */ it;

            /// <summary>
            /// Stream of the element being read; null means nothing more can be read within the
            /// window.
            /// </summary>
            private ByteSourceStream /* ByteSourceStream */ curSource;

            /// <summary>
            /// Bytes read or skipped past start; compared against owner.len to find the window end.
            /// </summary>
            private int /* int */ pos;

            /// <summary>
            /// Makes the start offset be skipped only once, lazily, on the first read or skip.
            /// </summary>
            private bool /* boolean */ skipped;

            private ListByteSource owner;

            [JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
            private void /* void */ skip()
            {
                // Example: elements of sizes 3 and 5 with start 4. The first has 3 bytes
                // available, which is at most 4, so start drops to 1 and the second element is
                // opened. It has 5 bytes, more than 1, so 1 byte is skipped inside it. pos is not
                // advanced, because these bytes lie before the window.
                if (skipped)
                    return;
                skipped = true;
                int /* int */ start = owner.start;
                checkCurSource();
                while (start > 0 && curSource != null)
                {
                    if (curSource.available() <= start)
                    {
                        start -= curSource.available();
                        curSource = null;
                        checkCurSource();
                    }
                    else
                    {
                        curSource.skip(start);
                        break;
                    }
                }
                checkCurSource();
            }

            [JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
            private void /* void */ checkCurSource()
            {
                // Reaching len ends reading even when the elements still hold bytes past the
                // window.
                if (pos >= owner.len)
                    curSource = null;
                else
                {
                    // Steps over exhausted or empty element streams. If the iterator runs out
                    // while the current stream is empty, curSource becomes null.
                    while ((curSource == null || curSource.available() == 0) && it.hasNext())
                    {
                        ByteSource /* ByteSource */ bs = (ByteSource) it.next();
                        curSource = bs.getReadStream();
                    }
                    if (curSource != null && curSource.available() == 0)
                        curSource = null;
                }
            }

            public virtual int /* int */ available()
            {
                // Measured against the window length, not against what the elements actually still
                // hold.
                return owner.len - pos;
            }

            [JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
            public virtual int /* int */ readByte()
            {
                // The lazy start skip must come before any byte is taken. checkCurSource then
                // moves past an element that the previous read exhausted.
                skip();
                checkCurSource();
                int /* int */ res;
                if (curSource == null)
                    res = -1;
                else
                {
                    // Returns -1 at the end of the window, and pos is not advanced in that case.
                    pos++;
                    res = curSource.readByte();
                }
                if (ListByteSource.cat.isDebugEnabled())
                    ListByteSource.cat.debug("readByte: res:0x" + Integer.toHexString(res));
                return res;
            }

            [JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
            public virtual int /* int */ readBytes(sbyte[] /* byte */ target, int /* int */ tstart, int /* int */ tlen)
            {
                if (ListByteSource.cat.isDebugEnabled())
                    ListByteSource.cat.debug("readBytes: start tstart:" + tstart + " tlen:" + tlen);
                skip();
                checkCurSource();
                if (curSource == null)
                {
                    ListByteSource.cat.debug("readBytes: end tstart:" + tstart + " tlen:" + tlen + " res:-1");
                    return -1;
                }
                int /* int */ tlen_beg = tlen;
                tlen = Math.min(tlen, owner.len - pos);
                int /* int */ tstart_beg = tstart;
                int /* int */ tlen_min = tlen;
                while (tlen > 0 && curSource != null)
                {
                    int /* int */ rd = curSource.readBytes(target, tstart, tlen);
                    tstart += rd;
                    tlen -= rd;
                    pos += rd;
                    checkCurSource();
                }
                int /* int */ res = tlen_min - tlen;
                if (ListByteSource.cat.isDebugEnabled())
                    ListByteSource.cat.debug("readBytes: end tstart:" + tstart_beg + " tlen:" + tlen_beg +
                                             " res:" + res);
                return res;
            }

            [JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
            public virtual int /* int */ readBytes(sbyte[] /* byte */ target)
            {
                return readBytes(target, 0, target.Length);
            }

            [JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
            public virtual int /* int */ skip(int /* int */ tlen)
            {
                skip();
                checkCurSource();
                int /* int */ tlen_beg = tlen;
                while (tlen > 0 && curSource != null)
                {
                    if (curSource.available() <= tlen)
                    {
                        pos += curSource.available();
                        tlen -= curSource.available();
                        curSource = null;
                    }
                    else
                    {
                        curSource.skip(tlen);
                        pos += tlen;
                        tlen = 0;
                    }
                    checkCurSource();
                }
                int /* int */ res = tlen_beg - tlen;
                if (ListByteSource.cat.isDebugEnabled())
                    ListByteSource.cat.debug("skip: tlen:" + tlen_beg + " res:" + res);
                return res;
            }

            [JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
            public virtual ByteSource /* ByteSource */ readByteSource(int /* int */ tlen)
            {
                // Example: owner.start 2, pos 3 and 4 bytes left in the window, with tlen 10.
                // rsize becomes 4 and start becomes 5, so the new source covers 4 bytes from
                // offset 5 of the concatenated elements. start is computed before skip because
                // skip moves pos.
                int /* int */ rsize = Math.min(tlen, owner.len - pos);
                int /* int */ start = owner.start + pos;
                skip(rsize);
                // Shares the list instead of copying it, and this stream then advances past the
                // returned bytes.
                ByteSource /* ByteSource */ res = new ListByteSource(owner.list, start, rsize, false);
                if (ListByteSource.cat.isDebugEnabled())
                    ListByteSource.cat.debug("readByteSource: tlen:" + tlen + " res.size:" + res.getSize());
                return res;
            }

            public override string /* String */ ToString()
            {
                StringBuffer /* StringBuffer */ sb = new StringBuffer();
                toString(sb, "");
                return sb.ToString();
            }
            
            /// <summary>
            /// Debug dump holding this stream's identity, its position and the owner's dump,
            /// indented by tab.
            /// </summary>
            public virtual void /* void */ toString(StringBuffer /* StringBuffer */ sb, string /* String */ tab)
            {
                sb.append("\n" + tab + "[ListByteSourceStream\n");
                sb.append(tab + "\tidentity:" + Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
                sb.append(tab + "\tpos:" + pos + " skipped:" + skipped + "\n");
                sb.append(tab + "\tcurSource.identity:" + Integer.toHexString(java.lang.System.identityHashCode(curSource)) +
                          "\n");
                sb.append(tab + "\tsource:");
                owner.toString(sb, tab + "\t\t");
            }

            [JavaFlags(2)]
            public ListByteSourceStream(ListByteSource owner)
            {
                this.owner = owner;
                // No element stream is opened here; that waits for the first read or skip.
                it = this.owner.list.iterator();
            }

            [JavaFlags(4227076)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                // A shallow copy, so the clone and the original share one iterator and one current
                // element stream.
                return base.MemberwiseClone();
            }

        }

        public override string /* String */ ToString()
        {
            StringBuffer /* StringBuffer */ sb = new StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }

        /// <summary>
        /// Each element writes its own dump with deeper indentation, so nested list sources show as
        /// a tree.
        /// </summary>
        public virtual void /* void */ toString(StringBuffer /* StringBuffer */ sb, string /* String */ tab)
        {
            sb.append("\n" + tab + "[ListByteSource\n");
            sb.append(tab + "\tidentity:" + Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
            sb.append(tab + "\tstart:" + start + " len:" + len + "\n");
            sb.append(tab + "\tsources:");
            for (Iterator /* Iterator */ it = list.iterator(); it.hasNext(); )
            {
                ByteSource /* ByteSource */ bs = (ByteSource) it.next();
                bs.toString(sb, tab + "\t\t");
            }
            sb.append("\n" + tab + "]");
        }

        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // A shallow copy that shares the element list with the original.
            return base.MemberwiseClone();
        }

    }
}
