using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using br.com.prinodor.misc;

#pragma warning disable 626
/**
* BlockRetainer implements a FilterDataConsumer that forwards
* its input unchanged to a next DataConsumer. It keeps a copy of
* the last block it received and hands it to a second consumer when
* the next block arrives or when flush() is called.
* <p>
* @see FilterDataConsumer
*/
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer {
    /// <summary>
    /// Forwards each block immediately but holds back a copy of it. A block reaches
    /// lastBlockConsumer only once a later block or a flush shows which block came last.
    /// </summary>
    public class BlockRetainer : FilterDataConsumer {
        public BlockRetainer(DataConsumer nextConsumer, DataConsumer lastBlockConsumer) : base(nextConsumer) {
            this.lastBlockConsumer = lastBlockConsumer;
        }

        /// <java-throws>
        /// br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException
        /// </java-throws>
        public override void consume(ByteBufferRef buf) {
            // The previous block goes out first, so lastBlockConsumer sees blocks in arrival
            // order.
            if (this.lastBlock != null)
                this.lastBlockConsumer.consume(this.lastBlock);
            // The copy is taken before forwarding, because nextConsumer may advance buf, and a
            // copy taken afterwards could then be empty.
            this.lastBlock = buf.copy();
            this.nextConsumer.consume(buf);
        }

        /// <java-throws>
        /// br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumerException
        /// </java-throws>
        public override void flush() {
            // Hands over the retained block and flushes its consumer. With no retained block,
            // lastBlockConsumer is not flushed at all. Clearing lastBlock stops the same block
            // from being delivered twice by a second flush.
            if (this.lastBlock != null) {
                this.lastBlockConsumer.consume(this.lastBlock);
                this.lastBlockConsumer.flush();
                this.lastBlock = null;
            }
            this.nextConsumer.flush();
        }
        private DataConsumer lastBlockConsumer;
        private ByteBufferRef lastBlock;
    }
}
