using br.com.prinodor.debug;
using org.apache.log4j;

using com.ms.vjsharp.cor;
using QueueReadEnd = br.com.prinodor.queue.QueueReadEnd;
using QueueReadEndListener = br.com.prinodor.queue.QueueReadEndListener;

namespace br.com.prinodor.queue.multiplex
{
///<summary> This class implements a compound read end composed by multiple
/// standard read ends.
/// Each queue read end (standard) is grouped together by an unique alias
/// and a priotity.
/// When a message is gathered from this compound read end, every standard
/// read end is inspected - in the correct order (priority) -  in order
/// to obtain a message. When a valid message is obtained from the current
/// queue read end all the other read ends are ignored and this message is
/// returned.
/// It is possible to register a listener to this read end to receive
/// standard events from all of the standard read ends inserted here.
/// It will be warned by the listener regardless of which read end
/// is generating the event.
///</summary>
[JavaInterfaces("2;br/com/prinodor/queue/QueueReadEnd;br/com/prinodor/queue/QueueReadEndListener;")]
public class PrioritizedQueueReadEnd : QueueReadEnd, QueueReadEndListener
{
    [JavaThrownExceptions("1;br/com/prinodor/queue/multiplex/QueueAlreadyAddedException;")]
    public virtual void  addQueue(int priority, System.String queueAlias, QueueReadEnd queueEnd)
    {
        System.String queueAndAlias = null;
        int finalValuePos = 0;
        int priorityCurr = 0;
        bool changed = false;
        
        // Valid priorities run from MIN_PRIORITY (1) to MAX_PRIORITY (10). A higher number is read
        // first.
        if (priority < 1 || priority > MAX_PRIORITY)
            throw new java.lang.IllegalArgumentException("Invalid priority. It musn't be smaller than MIN_PRIORITY and bigger than MAX_PRIORITY");
        
        if (queueEnd == null)
            throw new java.lang.IllegalArgumentException("queueEnd cannot be null.");
        
        if ((System.Object) queueAlias == null || ((System.Object) (queueAlias = queueAlias.Trim())).Equals(""))
            throw new java.lang.IllegalArgumentException("Invalid queueAlias. It cannot be null nor empty");
        
        
        // Logs the call only after the arguments have been checked.
        cat.info("addQueue(" + priority + "," + queueAlias + "," + queueEnd.getName() + ") chamado");
        
        // The duplicate check uses the trimmed alias, the same form later matched by
        // readEndClosed.
        if (aliasMap.containsKey(queueAlias))
            throw new QueueAlreadyAddedException("It already exists a queue with the alias supplied.");
        
        //Inserting the queueAlias into the queue of the alias
        aliasMap.put(queueAlias, queueEnd);
        
        cat.debug("Estabelecido o mapeamento entre o alias e a fila");
        
        //Inserting the alias into the priorityVector
        for (int i = 0; i < priorityVector.size(); i++)
        {
            queueAndAlias = (System.String) priorityVector.elementAt(i);
            finalValuePos = queueAndAlias.IndexOf((System.Char) '.');
            // The priority is the text before the first dot, so an alias may itself contain dots.
            priorityCurr = System.Int32.Parse(queueAndAlias.Substring(0, (System.Int32) (finalValuePos)));
            if (priorityCurr < priority)
            {
                priorityVector.insertElementAt(priority + "." + queueAlias, i);
                cat.debug("fila inserida na posição (" + (i + 1) + ")");
                changed = true;
                break;
            }
        }
        // No entry had a lower priority, so this queue has the lowest priority so far and goes at
        // the end.
        if (!changed)
        {
            priorityVector.addElement(priority + "." + queueAlias);
            cat.debug("fila inserida na última posição");
        }
        
        //Registrar como listener do queueEnd
        queueEnd.registerQueueReadEndListener(this);
        
        cat.info("addQueue(int,String,QueueReadEnd) concluido");
        
        return ;
    }
    
    [JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
    public virtual br.com.prinodor.queue.QueueMessage readMessage()
    {
        if (closed)
            throw new br.com.prinodor.queue.ClosedReadEndException(this);
        
        System.String queueAndAlias = null;
        int finalValuePos = 0;
        System.String queueAlias = null;
        br.com.prinodor.queue.QueueReadEnd temp = null;
        br.com.prinodor.queue.QueueMessage msg = null;
        int numMsgInQueue = 0;
        
        cat.info("readMessage() chamado");
        cat.debug("Existem " + priorityVector.size() + " filas cadastradas");
        
        // Queues are tried from highest to lowest priority. The first message that is not null
        // wins, and lower queues are not read.
        for (int i = 0; i < priorityVector.size(); i++)
        {
            //Obtendo alias da fila
            queueAndAlias = (System.String) priorityVector.elementAt(i);
            cat.debug("Obtido elemento número(" + i + ") com o conteúdo (" + queueAndAlias + ")");
            finalValuePos = queueAndAlias.IndexOf((System.Char) '.');
            // Everything after the first dot is the alias.
            queueAlias = queueAndAlias.Substring(finalValuePos + 1);
            cat.debug("obtida a fila de alias (" + queueAlias + ")");
            //Obtendo QueueReadEnd já ordenado na ordem das mensagens
            temp = (br.com.prinodor.queue.QueueReadEnd) aliasMap.get(queueAlias);
            //Validando se a fila contém alguma mensagem
            numMsgInQueue = temp.getNumQueuedMessages();
            cat.debug("Fila contém (" + numMsgInQueue + ") mensagens");
            
            // An empty queue is skipped without a read. If every queue is empty, or every read
            // gives null, the result is null.
            if (numMsgInQueue > 0)
            {
                //Obtendo primeira mensagem da fila atual
                msg = temp.readMessage();
                //Validando mensagem obtida
                if (msg != null)
                {
                    cat.debug("Mensagem válida foi lida");
                    break;
                }
            }
        }
        
        cat.info("readMessage() concluido");
        
        return msg;
    }
    
    ///<param name = "pos"></param>
    ///<throws> ClosedReadEndException </throws>
    [JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
    public virtual br.com.prinodor.queue.QueueMessage readMessage(int pos)
    {
        throw new java.lang.RuntimeException("method not implemented");
    }
    
    ///<param name = "id"></param>
    ///<throws> ClosedReadEndException </throws>
    [JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
    public virtual br.com.prinodor.queue.QueueMessage readMessage(br.com.prinodor.queue.QueueMessageIdentification id)
    {
        
        cat.info("readMessage(QueueMessageIdentification) não é suportado por esta implementação");
        
        throw new java.lang.UnsupportedOperationException("This method isn't implemented by this class");
    }
    
    [JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
    public virtual br.com.prinodor.queue.QueueMessage[] readAllMessages()
    {
        if (closed)
            throw new br.com.prinodor.queue.ClosedReadEndException(this);
        
        System.String queueAndAlias = null;
        int finalValuePos = 0;
        System.String queueAlias = null;
        br.com.prinodor.queue.QueueReadEnd temp = null;
        br.com.prinodor.queue.QueueMessage[] msg = null;
        java.util.Vector buffer = null;
        
        cat.info("readAllMessage() chamado");
        cat.debug("Existem " + priorityVector.size() + " filas cadastradas");
        
        //Create the buffer to hold all messages
        buffer = new java.util.Vector(20, MAX_PRIORITY);
        
        //Gather all messages from all read ends
        for (int i = 0; i < priorityVector.size(); i++)
        {
            //Obtendo alias da fila
            queueAndAlias = (System.String) priorityVector.elementAt(i);
            cat.debug("Obtido elemento número(" + i + ") com o conteúdo (" + queueAndAlias + ")");
            finalValuePos = queueAndAlias.IndexOf((System.Char) '.');
            queueAlias = queueAndAlias.Substring(finalValuePos + 1);
            cat.debug("obtida a fila de alias (" + queueAlias + ")");
            //Obtendo QueueReadEnd já ordenado na ordem das mensagens
            temp = (br.com.prinodor.queue.QueueReadEnd) aliasMap.get(queueAlias);
            cat.debug("Fila contém (" + temp.getNumQueuedMessages() + ") mensagens");
            
            //Obtendo todas as mensagens da fila atual
            msg = temp.readAllMessages();
            //Validando mensagem obtida
            if (msg != null && msg.Length > 0)
            {
                cat.debug("Foram lidas (" + msg.Length + ") mensagens");
                for (int j = 0; j < msg.Length; j++)
                    buffer.addElement(msg[j]);
            }
        }
        
        //Defining the size of the return value
        int resultSize = buffer.size();
        // With no messages the result is an empty array, never null.
        msg = new br.com.prinodor.queue.QueueMessage[resultSize];
        
        for (int j = 0; j < msg.Length; j++)
            msg[j] = (br.com.prinodor.queue.QueueMessage) buffer.elementAt(j);
        
        cat.debug("Total de mensagens lidas é (" + msg.Length + ")");
        
        cat.info("readAllMessage() concluido");
        
        return msg;
    }
    
    ///<summary> Iterating is not supported; always throws an
    /// UnsupportedOperationException.
    ///</summary>
    [JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
    public virtual java.util.Iterator iterator()
    {
        
        
        cat.info("iterator() não é suportado por esta implementação");
        
        throw new java.lang.UnsupportedOperationException("This method isn't implemented by this class");
    }

    [JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
    public virtual void  releaseMessage()
    {
        if (closed)
            throw new br.com.prinodor.queue.ClosedReadEndException(this);
        
        System.String queueAndAlias = null;
        int finalValuePos = 0;
        System.String queueAlias = null;
        br.com.prinodor.queue.QueueReadEnd temp = null;
        int numMsgInQueue = 0;
        
        cat.info("releaseMessage() chamado");
        cat.debug("Existem " + priorityVector.size() + " filas cadastradas");
        
        // Like readMessage, this stops at the first queue that holds messages and calls
        // releaseMessage on that queue only.
        for (int i = 0; i < priorityVector.size(); i++)
        {
            //Obtendo alias da fila
            queueAndAlias = (System.String) priorityVector.elementAt(i);
            cat.debug("Obtido elemento número(" + i + ") com o conteúdo (" + queueAndAlias + ")");
            finalValuePos = queueAndAlias.IndexOf((System.Char) '.');
            queueAlias = queueAndAlias.Substring(finalValuePos + 1);
            cat.debug("obtida a fila de alias (" + queueAlias + ")");
            //Obtendo QueueReadEnd já ordenado na ordem das mensagens
            temp = (br.com.prinodor.queue.QueueReadEnd) aliasMap.get(queueAlias);
            //Validando se a fila contém alguma mensagem
            numMsgInQueue = temp.getNumQueuedMessages();
            cat.debug("Fila contém (" + numMsgInQueue + ") mensagens");
            
            if (numMsgInQueue > 0)
            {
                //Liberando as mensagens da fila atual
                temp.releaseMessage();
                
                cat.debug("Mensagens removidas");
                break;
            }
        }
        
        cat.info("releaseMessage() concluido");
    }
    
    ///<summary> This method is not implemented.
    ///
    ///
    ///</summary>
    ///<param name = "id">A queue message identification to be removed.</param>
    ///<throws> ClosedReadEndException </throws>
    ///<throws> UnsupportedOperationException </throws>
    ///<exception cref = "br.com.prinodor.queue.ClosedReadEndException"></exception>
    ///<exception cref = "java.lang.UnsupportedOperationException"></exception>
    [JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
    public virtual bool releaseMessage(br.com.prinodor.queue.QueueMessageIdentification id)
    {
        cat.info("releaseMessage(QueueMessageIdentification) não é suportado por esta implementação");
        
        throw new java.lang.UnsupportedOperationException("This method isn't implemented by this class");
    }
    
    ///<summary> Returns the total number of messages in all the internal ReadEnds.
    ///
    ///
    ///</summary>
    public virtual int getNumQueuedMessages()
    {
        // Sums the counts of all internal read ends. This method does not check whether this read
        // end is closed.
        int result = 0;
        System.String queueAndAlias = null;
        int finalValuePos = 0;
        System.String queueAlias = null;
        br.com.prinodor.queue.QueueReadEnd temp = null;
        int numMsgInQueue = 0;
        
        cat.info("getNumQueuedMessages() chamado");
        cat.debug("Existem " + priorityVector.size() + " filas cadastradas");
        
        for (int i = 0; i < priorityVector.size(); i++)
        {
            
            queueAndAlias = (System.String) priorityVector.elementAt(i);
            //Obtendo QueueReadEnd já ordenado na ordem das mensagens
            finalValuePos = queueAndAlias.IndexOf((System.Char) '.');
            queueAlias = queueAndAlias.Substring(finalValuePos + 1);
            temp = (br.com.prinodor.queue.QueueReadEnd) aliasMap.get(queueAlias);
            numMsgInQueue = temp.getNumQueuedMessages();
            cat.debug("Fila (" + queueAlias + ") possui (" + numMsgInQueue + ") mensagens");
            result += temp.getNumQueuedMessages();
        }
        cat.info("getNumQueuedMessages() concluido");
        return result;
    }
    
    ///<summary> Register a listener.
    /// The registered listener will be called for all events in all
    /// inserted QueueReadEnds
    ///</summary>
    public virtual void  registerQueueReadEndListener(QueueReadEndListener listener)
    {
        // The same listener can be added more than once, and it will then get each event that many
        // times.
        this.listeners.addElement(listener);
        
        cat.info("registerQueueReadEndListener(QueueReadEndListener) executado");
        
        return ;
    }
    
    public virtual void  unregisterQueueReadEndListener(QueueReadEndListener listener)
    {
        this.listeners.removeElement(listener);
        
        cat.info("unregisterQueueReadEndListener(QueueReadEndListener) executado");
        
        return ;
    }
    
    public virtual System.String getName()
    {
        return "PrioritizedQueueReadEnd";
    }
    
    public virtual bool isClosed()
    {
        return this.closed;
    }
    
    public virtual void  close()
    {
        close(false);
    }
    
    /// <summary>
    /// A second call does nothing, so the listeners hear of the close only once.
    /// </summary>
    public virtual void  close(bool closeInternalReadEnds)
    {
        if (closed)
            return ;
        
        this.closed = true;
        
        // Each internal read end that closes calls readEndClosed here, which removes it from
        // aliasMap, so this loop goes through a copy of aliasMap.values().
        if (closeInternalReadEnds)
        {
            //Close all registered read ends
            java.util.Iterator itQueues = new java.util.ArrayList(aliasMap.values()).iterator();
            br.com.prinodor.queue.QueueReadEnd qRE;
            
            while (itQueues.hasNext())
            {
                qRE = (br.com.prinodor.queue.QueueReadEnd) itQueues.next();
                qRE.close();
            }
        }
        
        //Warn all listeners that the Read end has been closed
        for (int i = 0; i < listeners.size(); i++)
        {
            ((br.com.prinodor.queue.QueueReadEndListener) listeners.elementAt(i)).readEndClosed(this);
        }
        return ;
    }
    
    /// <summary>
    /// The events are sent on with this composite as the source. The internal read end that raised
    /// the event is not passed on.
    /// </summary>
    public virtual void  messageReleased(br.com.prinodor.queue.QueueReadEnd queueReadEnd, br.com.prinodor.queue.QueueMessage msg)
    {
        //Broadcast the event to all listeners
        for (int i = 0; i < listeners.size(); i++)
        {
            ((br.com.prinodor.queue.QueueReadEndListener) listeners.elementAt(i)).messageReleased(this, msg);
        }
        
        cat.info("messageReleased(QueueReadEnd, QueueMessage) executado");
        
        return ;
    }
    
    public virtual void  messageArrived(br.com.prinodor.queue.QueueReadEnd queueReadEnd, br.com.prinodor.queue.QueueMessage msg)
    {
        //Broadcast the event to all listeners
        for (int i = 0; i < listeners.size(); i++)
        {
            ((br.com.prinodor.queue.QueueReadEndListener) listeners.elementAt(i)).messageArrived(this, msg);
        }
        
        cat.info("messageArrived(QueueReadEnd, QueueMessage) executado");
        
        return ;
    }
    
    /// <summary>
    /// Called when an internal read end closes. Removes it from both aliasMap and priorityVector,
    /// then stops listening to it.
    /// </summary>
    public virtual void  readEndClosed(br.com.prinodor.queue.QueueReadEnd readEnd)
    {
        //Remove the read end
        if (readEnd == null)
            return ;
        System.String queueAlias = null; //Alias to be removed from the vector
        
        //Obtain the alias in which the value is
        java.util.Iterator itQueues = aliasMap.keySet().iterator();
        
        while (itQueues.hasNext())
        {
            System.String key = (System.String) itQueues.next();
            br.com.prinodor.queue.QueueReadEnd temp = (br.com.prinodor.queue.QueueReadEnd) aliasMap.get(key);
            // Searches by value, because the closed read end knows nothing of its alias. Only the
            // first matching alias is removed.
            if (temp.Equals(readEnd))
            {
                queueAlias = key;
                aliasMap.remove(queueAlias);
                break;
            }
        }
        
        //Removing the queue from the priorityVector
        for (int i = 0; i < priorityVector.size(); i++)
        {
            System.String queueAndAlias = (System.String) priorityVector.elementAt(i);
            System.String tempAlias = queueAndAlias.Substring(queueAndAlias.IndexOf((System.Char) '.') + 1);
            // If the read end was not found, queueAlias is null and no entry matches.
            if (tempAlias.Equals(queueAlias))
            {
                cat.debug("queueAlias " + tempAlias + " sera removido");
                // The loop goes on after removal without going back one index, so the entry that
                // moved into slot i is not checked. Each alias occurs only once, so that entry
                // cannot match anyway.
                priorityVector.removeElementAt(i);
            }
        }
        
        //Unregistering from the queue
        readEnd.unregisterQueueReadEndListener(this);
        
        return ;
    }
    
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual System.Object MemberwiseClone()
    {
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
    
    public PrioritizedQueueReadEnd()
    {
        closed = false;
        this.aliasMap = new java.util.HashMap();
        // Each element has the form "priority.alias", for example "7.a".
        this.priorityVector = new java.util.Vector(5, 3);
        this.listeners = new java.util.Vector(3, 2);
        
        cat.info("PrioritizedQueueReadEnd() criado");
    }
    
    [JavaFlags(4227073)]
    public override System.String ToString()
    {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
    
    private java.util.Map aliasMap;
    ///<summary> Each string contains a priority followed by a dot and followed by a queueAlias</summary>
    private java.util.Vector priorityVector;
    private java.util.Vector listeners;
    public const int MAX_PRIORITY = 10;
    /// <summary>
    /// The lower bound check in addQueue uses the literal 1, not this constant.
    /// </summary>
    public const int MIN_PRIORITY = 1;
    private bool closed; //Indicate that this read end is closed
    
    private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(PrioritizedQueueReadEnd)); //Cathegory for debug pruposes
}
}
