using br.com.prinodor.debug;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.queue.filepers
{
/// <summary>
/// Records that one message id belongs to one queue. Replaying process calls in order rebuilds the
/// queue maps, and opnum records each message's position in that order.
/// </summary>
[JavaFlags(32)]
public class StoreMessageOperation : br.com.prinodor.queue.filepers.FilePersistentStoreOperation
{
    public StoreMessageOperation(string queueName, br.com.prinodor.queue.QueueMessageIdentification id)
    {
        br.com.prinodor.debug.Debug.checkParam( (queueName != null), "queueName cannot be null") ;
        br.com.prinodor.debug.Debug.checkParam( (id != null), "id cannot be null") ;
        this.queueName = queueName;
        this.id = id;
        encodedMessage = null;
    }
    
    /// <summary>
    /// Variant that also carries new encoded bytes. Replaying it replaces the bytes stored for the
    /// id.
    /// </summary>
    public StoreMessageOperation(string queueName, br.com.prinodor.queue.QueueMessageIdentification id, sbyte[] encodedMessage)
    {
        br.com.prinodor.debug.Debug.checkParam( (queueName != null), "queueName cannot be null") ;
        br.com.prinodor.debug.Debug.checkParam( (id != null), "id cannot be null") ;
        br.com.prinodor.debug.Debug.checkParam( (encodedMessage != null), "encodedMessage cannot be null") ;
        this.queueName = queueName;
        this.id = id;
        this.encodedMessage = encodedMessage;
    }
    
    ///<param name = "queues">Map where the queue messages are stored.</param>
    ///<param name = "messageIdToMessages">Opaque Message map. Keys are message ID, values are the encoded messages.</param>
    ///<param name = "messageIdToQueues">Directory of to which queue each message belongs.</param>
    ///<param name = "opnum">Operation ordinal number.</param>
    ///<param name = "messagesOrder">Used to guarantee an order in the values() iterators.</param>
    ///<exception cref = "IllegalArgumentException"></exception>
    ///<exception cref = "NullPointerException"></exception>
    ///<exception cref = "ClassCastException"></exception>
    public override void  process(java.util.Map queues, java.util.Map messageIdToMessages, java.util.Map messageIdToQueues, int opnum, java.util.Map messagesOrder)
    {
        br.com.prinodor.debug.Debug.checkParam( (queues != null), "queues cannot be null") ;
        br.com.prinodor.debug.Debug.checkParam( (messageIdToMessages != null), "messageIdToMessages cannot be null") ;
        br.com.prinodor.debug.Debug.checkParam( (messageIdToQueues != null), "messageIdToQueues cannot be null") ;
        
        //Remove the message from previous queue
        DeleteMessageOperation.deleteMessage(queueName, id, queues, messageIdToQueues);
        //Add the message to its new queue, obtaining the queue
        java.util.Map queue = (java.util.Map) queues.get(queueName);
        //Test if the queue was returned.
        if (queue == null)
            return ;
        else
        {
            //If there is no new message obtain it from the messageBuffer.
            sbyte[] temp = encodedMessage;
            // Without new bytes the operation only moves the message, so the bytes must already be
            // in messageIdToMessages.
            if (temp == null)
            {
                temp = (sbyte[]) messageIdToMessages.get(id);
                // The id has no stored bytes, so nothing is added. The delete above has still
                // taken effect.
                if (temp == null)
                    return ;
            }
            // The queue holds the bytes themselves, so each queue can be read without a lookup in
            // messageIdToMessages.
            queue.put(id, temp);
            //Update the message to queue directory
            messageIdToQueues.put(id, queueName);
            //If was given a new encoded message save it
            if (encodedMessage != null)
                messageIdToMessages.put(id, encodedMessage);
            // Put last, so the order entry is written only when the message was actually placed in
            // a queue.
            messagesOrder.put(id, new java.lang.Integer(opnum));
        }
    }
    
    public virtual br.com.prinodor.queue.QueueMessageIdentification getId()
    {
        return id;
    }
    
    public override System.String ToString()
    {
        System.String r;
        r = "[operation: store message id:" + id + " on queue: " + queueName;
        if (encodedMessage != null)
            r += " encodedMessage.length:" + encodedMessage.Length;
        r += "]";
        return r;
    }
    
    private System.String queueName;
    private br.com.prinodor.queue.QueueMessageIdentification id;
    private sbyte[] encodedMessage;
}
}
