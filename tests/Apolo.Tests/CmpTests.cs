using System;
using System.Threading;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.queue;
using br.com.prinodor.queue.tools;
using Xunit;

namespace Apolo.Tests
{
    public class CmpTests
    {
        // The queue connector hands every message of one queue to another, in order, and only
        // then releases it from the source queue.
        [Fact]
        public void QueueConnectorMovesMessagesInOrder()
        {
            var origem = new ArrayListQueue("origem");
            var destino = new ArrayListQueue("destino");
            new QueueConnector(origem.getQueueReadEnd(), destino.getQueueWriteEnd());
            var primeira = new SimpleMessage();
            var segunda = new SimpleMessage();
            origem.getQueueWriteEnd().putMessage(primeira);
            origem.getQueueWriteEnd().putMessage(segunda);

            var limite = DateTime.Now.AddSeconds(10);
            while ((destino.getQueueReadEnd().getNumQueuedMessages() < 2 || origem.getQueueReadEnd().getNumQueuedMessages() > 0) && DateTime.Now < limite)
                Thread.Sleep(20);

            Assert.Equal(2, destino.getQueueReadEnd().getNumQueuedMessages());
            Assert.Same(primeira, destino.getQueueReadEnd().readMessage(0));
            Assert.Same(segunda, destino.getQueueReadEnd().readMessage(1));
            Assert.Equal(0, origem.getQueueReadEnd().getNumQueuedMessages());
        }

        // Decoding a received CMP message builds its ASN.1 PKIMessage, whose tags the licence
        // check refuses (inside the class's static initializer).
        [Fact]
        public void CmpMessageDecodingIsRefusedByTheLicence()
        {
            var erro = Assert.Throws<TypeInitializationException>(() => CMPMessage.getInstance(new sbyte[] { 0x30, 0x00 }));
            var recusa = Assert.IsType<java.lang.SecurityException>(erro.InnerException);
            Assert.Equal("ungranted action", recusa.getMessage());
        }
    }
}
