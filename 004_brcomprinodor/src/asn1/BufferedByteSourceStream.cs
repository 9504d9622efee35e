/*
 * Reads bytes through a queue of ByteSourceStreams and can replay what it has read. Every read
 * goes to the head stream returned by getCurStream, which drops exhausted streams from the front.
 * While marking, each successful read is also recorded as a new stream in backStreams. reset then
 * puts those recorded streams in front of the queue, so the same bytes come out again in the same
 * order.
 */
namespace br.com.prinodor.asn1 {
    using License = j128.License;
    using org.apache.log4j;
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
    public class BufferedByteSourceStream : ByteSourceStream {
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(BufferedByteSourceStream));
        /// <summary>
        /// This queue of sources is never empty, because exhausted streams are removed only while
        /// more than one remains.
        /// </summary>
        private readonly java.util.List streams;
        /// <summary>
        /// Holds the data read since mark, in read order, with each read stored as its own stream.
        /// </summary>
        private readonly java.util.List backStreams;
        private bool marking;
        public BufferedByteSourceStream(ByteSourceStream source)
        {
            streams = new java.util.LinkedList();
            backStreams = new java.util.LinkedList();
            License.checkJ128ASN1License();
            streams.add((object)source);
        }
        public virtual int readByte()
        {
            BufferedByteSourceStream self = this;
            int b = self.getCurStream().readByte();
            // A negative end-of-input result is not recorded, so a replay contains only real
            // bytes.
            if (marking && b >= 0)
                backStreams.add((object)new SingleByteSource((sbyte)b).getReadStream());
            if (cat.isDebugEnabled())
                cat.debug((object)("readByte: res:0x" + java.lang.Integer.toHexString(b)));
            return b;
        }
        public virtual int readBytes(sbyte[] b)
        {
            return readBytes(b, 0, b.Length);
        }
        public virtual int readBytes(sbyte[] b, int start, int len)
        {
            BufferedByteSourceStream self = this;
            int l = 0;
            // Loops across stream boundaries until len is filled or no stream remains. A stream
            // returning no bytes ends the loop.
            while (self.getCurStream() != null && len > 0) {
                int tlen = self.getCurStream().readBytes(b, start, len);
                if (tlen <= 0)
                    break;
                // The three-argument ByteArrayByteSource constructor copies the bytes just placed
                // in b. Later changes to b therefore do not alter the replay.
                if (marking && tlen > 0)
                    backStreams.add((object)new ByteArrayByteSource(b, start, tlen).getReadStream());
                len -= tlen;
                start += tlen;
                l += tlen;
            }
            return l;
        }
        /// <summary>
        /// Adds up what each queued stream reports, including any streams pushed back by reset.
        /// </summary>
        public virtual int available()
        {
            int ret = 0;
            java.util.Iterator it = streams.iterator();
            for (; it.hasNext(); ) {
                ByteSourceStream bss = (ByteSourceStream)it.next();
                ret += bss.available();
            }
            return ret;
        }
        public virtual int skip(int num)
        {
            BufferedByteSourceStream self = this;
            int l = 0;
            // Skipped bytes are not recorded while marking, so reset does not replay them.
            for (; num > 0 && self.getCurStream() != null; ) {
                ByteSourceStream s = self.getCurStream();
                int len = s.skip(num);
                if (len <= 0)
                    break;
                l += len;
                num -= len;
            }
            return l;
        }
        public virtual ByteSource readByteSource(int len)
        {
            BufferedByteSourceStream self = this;
            java.util.List l = new java.util.LinkedList();
            // Gathers pieces from successive streams until len bytes are collected, since each
            // piece may be shorter than asked for. Example: with 3 bytes left in the head and len
            // 5, the head gives 3. getCurStream then moves to the next stream, which supplies the
            // remaining 2.
            for (; len > 0; ) {
                ByteSourceStream curStream = self.getCurStream();
                ByteSource byt = curStream.readByteSource(len);
                if (cat.isDebugEnabled())
                    cat.debug((object)("readByteSource: stream:" + global::com.ms.vjsharp.lang.ObjectImpl.getClass((object)curStream).getName() + " len:" + len + " source:" + byt.getSize()));
                l.add((object)byt);
                len -= byt.getSize();
            }
            ByteSource res = new ListByteSource(l);
            // The combined source is recorded as one stream, so a replay yields all len bytes
            // together.
            if (marking && res != null)
                backStreams.add((object)res.getReadStream());
            if (cat.isDebugEnabled())
                cat.debug((object)("readByteSource. res.size:" + res.getSize()));
            return res;
        }
        public virtual void mark()
        {
            marking = true;
            backStreams.clear();
        }
        /// <summary>
        /// Inserts the recorded streams before the current head, in their original order, and stops
        /// marking. A second reset without a new mark therefore replays nothing.
        /// </summary>
        public virtual void reset()
        {
            marking = false;
            streams.addAll(0, (java.util.Collection)backStreams);
            backStreams.clear();
        }
        private ByteSourceStream getCurStream()
        {
            // Drops exhausted streams from the front but always keeps the last one. At the end of
            // all input, the exhausted last stream is returned and its own read reports the end.
            for (; streams.size() > 1 && ((ByteSourceStream)streams.get(0)).available() <= 0; )
                streams.remove(0);
            return (ByteSourceStream)streams.get(0);
        }
        public virtual void toString(java.lang.StringBuffer sb, string tab)
        {
            sb.append("\n" + tab + "[BufferedByteSourceStream\n");
            sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(java.lang.System.identityHashCode((object)this)) + "\n");
            sb.append(tab + "\tmarking:" + (marking ? "true" : "false") + "\n");
            sb.append(tab + "\tstreams:");
            java.util.Iterator it = streams.iterator();
            for (; it.hasNext(); ) {
                ByteSourceStream str = (ByteSourceStream)it.next();
                str.toString(sb, tab + "\t\t");
            }
            sb.append("\n" + tab + "\tbackStreams:");
            it = backStreams.iterator();
            for (; it.hasNext(); ) {
                ByteSourceStream str = (ByteSourceStream)it.next();
                str.toString(sb, tab + "\t\t");
            }
            sb.append("\n" + tab + "]");
        }
        public override string ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }
    }
}
