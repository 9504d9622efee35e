/*
 * Wraps a CMP message as a queue message tagged with an alias, which
 * MultiplexedQueueWriteEnd.putMessage uses to choose the registered internal write end.
 */
using com.ms.vjsharp.cor;

namespace br.com.prinodor.queue.multiplex
{
public class InternalCMPQueueMessage:br.com.prinodor.queue.cmp.CMPQueueMessage
{
    [JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
    public InternalCMPQueueMessage(string alias, br.com.prinodor.pkix.cmp.CMPMessage cmpMsg):base(cmpMsg)
    {
        // The alias is not checked here, so a null or unregistered alias makes putMessage throw
        // IllegalArgumentException.
        this.alias = alias;
    }
    
    public virtual string getAlias()
    {
        return alias;
    }
    
    private string alias;
}
}
