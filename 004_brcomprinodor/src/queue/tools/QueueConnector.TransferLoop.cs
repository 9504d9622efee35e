namespace br.com.prinodor.queue.tools
{
    public partial class QueueConnector
    {
        /// <summary>
        /// Body of the transfer thread: while enabled, reads each message of inQueue, puts it on
        /// outQueue and only then releases it from inQueue. Waits on lock while disabled; ends when
        /// disconnected or when the read end closes.
        /// </summary>
        public virtual void transferLoop() {
            while (!disconnected) {
                lock (@lock) {
                    while (!enabled && !disconnected) {
                        try {
                            System.Threading.Monitor.Wait(@lock);
                        } catch (System.Threading.ThreadInterruptedException) {
                        }
                    }
                }
                if (disconnected)
                    break;
                QueueMessage msg = readEndSynchronizer.readMessage();
                if (msg == null)
                    break;
                outQueue.putMessage(msg);
                readEndSynchronizer.releaseMessage();
            }
            cat.debug((object) "transferLoop finalizado");
        }
    }
}
