using com.ms.vjsharp.cor;
using QueueWriteEnd = br.com.prinodor.queue.QueueWriteEnd;

namespace br.com.prinodor.queue.multiplex
{
///<summary> A MultiplexedQueueWriteEnd is a QueueWriteEnd composed of several
/// internal QueueWriteEnds that are associated with queue aliases
/// registered in this multiplexed write end.
/// Every QueueMessage written into this write end is conveyed to the
/// appropriate internal write end, according to its associated
/// queueAlias.
/// You should use the method add to register each queue (internal queue
/// write end) and its alias.
///</summary>
[JavaInterfaces("1;br/com/prinodor/queue/QueueWriteEnd;")]
public class MultiplexedQueueWriteEnd : QueueWriteEnd
{
    
    
    public MultiplexedQueueWriteEnd()
    {
        this.aliasMap = new java.util.HashMap();
    }
    
    ///<summary> Adds the internal queueEnd into this multiplexed queue end.
    /// </summary>
    /// <exception cref="QueueAlreadyAddedException">
    /// 	if the queue was already added.
    /// </exception>
    [JavaThrownExceptions("1;br/com/prinodor/queue/multiplex/QueueAlreadyAddedException;")]
    public virtual void  add(string queueAlias, br.com.prinodor.queue.QueueWriteEnd queueEnd)
    {
        if (queueEnd == null)
            throw new java.lang.IllegalArgumentException("queueEnd cannot be null.");
        
        // The alias is trimmed before the duplicate check and before it is stored, so " a" and "a"
        // count as the same queue.
        if ((System.Object) queueAlias == null || ((System.Object) (queueAlias = queueAlias.Trim())).Equals(""))
            throw new java.lang.IllegalArgumentException("Invalid queueAlias. It cannot be null nor empty");
        
        // One alias maps to one write end. A second add with the same alias is refused instead of
        // replacing the first.
        if (this.aliasMap.containsKey(queueAlias))
            throw new QueueAlreadyAddedException("It already exists a queue with the alias supplied.");
        
        this.aliasMap.put(queueAlias, queueEnd);
    }
    
    ///<summary> Removes an internal queue end.
    /// </summary>
    /// <param name="queueAlias">Alias of the queue end to be removed.
    /// </param>
    public virtual void  remove(System.String queueAlias)
    {
        // Removing an alias that is not registered does nothing. The alias is not trimmed here,
        // unlike in add.
        this.aliasMap.remove(queueAlias);
    }
    
    ///<summary> Puts a message into one of the internal queues.
    /// It puts the message into the specific queue contained in the
    /// message parameter as an InternalCMPQueueMessage.
    /// A message that is not an InternalCMPQueueMessage or that refers to
    /// a queue that is not contained in this multiplexed queue will cause the method to throw
    /// an IllegalArgumentException.
    /// </summary>
    ///<exception cref = "IllegalArgumentException"></exception>
    public virtual void  putMessage(br.com.prinodor.queue.QueueMessage msg)
    {
        InternalCMPQueueMessage mmsg = (InternalCMPQueueMessage) null;
        
        br.com.prinodor.queue.QueueWriteEnd q = (br.com.prinodor.queue.QueueWriteEnd) null;
        //Verifying message
        if (msg is InternalCMPQueueMessage)
        {
            
            mmsg = (InternalCMPQueueMessage) msg;
            // The lookup uses the message alias exactly as it is, so it matches only an alias in
            // the trimmed form that add stored.
            q = (br.com.prinodor.queue.QueueWriteEnd) this.aliasMap.get(mmsg.getAlias());
            
            // A null result means the alias is not registered. The message is refused instead of
            // being dropped without notice.
            if (q != null)
                q.putMessage(msg);
            else
                throw new java.lang.IllegalArgumentException("The message supplied has a alias not recognizable");
        }
        else
        {
            throw new java.lang.IllegalArgumentException("The message supplied isn't an InternalCMPQueueMessage");
        }
    }
    
    public virtual System.String getName()
    {
        return "MultiplexedQueueWriteEnd";
    }
    
    [JavaFlags(4227076)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual System.Object MemberwiseClone()
    {
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
    
    [JavaFlags(4227073)]
    public override System.String ToString()
    {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
    
    private java.util.Map aliasMap;
}
}
