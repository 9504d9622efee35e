using System;

namespace br
{
	namespace com
	{
		namespace prinodor
		{
			namespace queue
			{
				
				/// <summary>
				/// <markup>
				/// <p>Provides a read-end wrapper which counts the messages read up to
				/// some statistics purpose</p>
				/// <p> NOTE that the listener registration methods and their events
				/// are deligated to the first level read end.</p></markup>
				/// 
				/// </summary>
				
				[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueReadEnd;")]
				public class QueueReadEndCountFilter : QueueReadEnd
				{
					//----------------------------------------
					//--  SETTINGS
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>Creates a read end which count messages as they are read</p>
					/// </markup>
					/// 
					/// </summary>
					/// <param name="target">the read end to read messages from
					/// </param>
					public QueueReadEndCountFilter(QueueReadEnd target)
					{
						InitBlock();
						this.target = target;
					}
					
					//----------------------------------------
					//  QUEUE ACCESS
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>Returns the number of messages read by this queue</p>
					/// </markup>
					/// </summary>
					public virtual long getMessageCount()
					{
						return count;
					}
					
					/// <summary>
					/// <markup>
					/// <p> Reads a message from this queue, if there is no message,
					/// returns null.</p> </markup>
					/// 
					/// </summary>
					/// <returns> the read message or null if there were no messages
					/// available
					/// 
					/// </returns>
					/// <throws>  ClosedReadEndException when the queue is closed </throws>
					//----------------------------------------
					
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
					public virtual QueueMessage readMessage()
					{
						if (closed == true)
							throw new ClosedReadEndException(this);
						// The count only increases on release, not on read, so reading alone does
						// not change getMessageCount.
						return target.readMessage();
					}
					
					/// <summary>
					/// <markup>
					/// <p>Reads a message from this queue, it does not block by waiting
					/// a new message to be enqueued. If the queue is empty, then
					/// null is returned. Also if a message matching the internal ID
					/// does not exist in this queue, then null is returned.</p>
					/// </markup>
					/// </summary>
					/// <param name="n">the internal queue position of the message to read
					/// 
					/// </param>
					/// <returns> the read message or null if there were no messages
					/// available
					/// </returns>
					/// <throws>  ClosedReadEndException when the queue is closed </throws>
					//----------------------------------------
					
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
					public virtual QueueMessage readMessage(int n)
					{
						if (closed == true)
							throw new ClosedReadEndException(this);
						return target.readMessage(n);
					}
					
					/// <summary>
					/// <markup>
					/// <p>Reads a message from this queue, it does not block by waiting
					/// a new message to be enqueued. If the queue is empty, then
					/// null is returned. Also if a message matching the internal ID
					/// does not exist in this queue, then null is returned.</p>
					/// </markup>
					/// </summary>
					/// <param name="id">the internal ID of the message to read
					/// 
					/// </param>
					/// <returns> the read message or null if there were no messages
					/// available
					/// </returns>
					/// <throws>  ClosedReadEndException when the queue is closed </throws>
					//----------------------------------------
					
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
					public virtual QueueMessage readMessage(QueueMessageIdentification id)
					{
						if (closed == true)
							throw new ClosedReadEndException(this);
						return target.readMessage(id);
					}
					
					/// <summary>
					/// <markup>
					/// <p>Reads all message from this queue.</p> </markup>
					/// 
					/// </summary>
					/// <returns> all messages currently enqueued
					/// 
					/// </returns>
					/// <throws>  ClosedReadEndException when the queue is closed </throws>
					//----------------------------------------
					
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
					public virtual QueueMessage[] readAllMessages()
					{
						if (closed == true)
							throw new ClosedReadEndException(this);
						return target.readAllMessages();
					}
					
					/// <summary>
					/// <markup>
					/// <p>Returns an iterator for retrieving the messages on the queue</p>
					/// </markup>
					/// 
					/// </summary>
					/// <returns> an iterator over the queued messages
					/// </returns>
					/// <throws>  ClosedReadEndException when the queue is closed </throws>
					//----------------------------------------
					
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
					public virtual java.util.Iterator iterator()
					{
						if (closed == true)
							throw new ClosedReadEndException(this);
						return target.iterator();
					}
					
					/// <summary>
					/// <markup>
					/// <p>Same as <method>releaseMessage(null)</method>.</p> </markup>
					/// 
					/// </summary>
					/// <throws>  ClosedReadEndException when the queue is closed </throws>
					/// <seealso cref="#releaseMessage">
					/// </seealso>
					//----------------------------------------
					
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
					public virtual void  releaseMessage()
					{
						if (closed == true)
							throw new ClosedReadEndException(this);
						target.releaseMessage();
						// The count goes up only after the target release returns without
						// throwing.
						++count;
					}
					
					/// <summary>
					/// <markup>
					/// <p>Releases this message in the queue if an existing match for
					/// the specified internal ID is found, if any. If this method is
					/// called with a <code>null</code> ID, it is equivalent to
					/// <method>ReleaseMessage()</method></p>
					/// </markup>
					/// </summary>
					/// <param name="id">the message internal ID
					/// 
					/// </param>
					/// <returns> true if the message was found and released
					/// </returns>
					/// <throws>  ClosedReadEndException when the read end is closed </throws>
					/// <seealso cref="#releaseMessage">
					/// </seealso>
					//----------------------------------------
					
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/ClosedReadEndException;")]
					public virtual bool releaseMessage(QueueMessageIdentification id)
					{
						if (closed == true)
							throw new ClosedReadEndException(this);
						bool released = target.releaseMessage(id);
						// A release that finds no matching message is not counted.
						if (released == true)
							++count;
						return released;
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>Returns the number of messages currently queued in the read
					/// end internal storage.</p>
					/// </markup>
					/// </summary>
					//----------------------------------------
					
					public virtual int getNumQueuedMessages()
					{
						return target.getNumQueuedMessages();
					}
					
					//----------------------------------------
					//  EVENT LISTENER REGISTRATION
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p> Registers a read end listener to be invoked when the status
					/// of the read end status is changed</p> </markup>
					/// 
					/// </summary>
					/// <param name="listener">the listener to be invoked
					/// </param>
					public virtual void  registerQueueReadEndListener(QueueReadEndListener listener)
					{
						// Each listener is wrapped so events report this filter instead of the
						// inner read end, which lets listeners work with the counting wrapper.
						QueueReadEndListener filer = new ListenerFilter(this, listener);
						// Keys are by reference, so two equal but distinct listeners each get
						// their own wrapper; registering the same listener twice replaces the map
						// entry but leaves the first wrapper on the target.
						IdentityHashKey idkey = new IdentityHashKey(listener);
						listeners.put(idkey, filer);
						target.registerQueueReadEndListener(filer);
					}
					
					/// <summary>
					/// <markup>
					/// <p>Removes the specified read end listener from the list of
					/// interested parts in the read end events</p> </markup>
					/// 
					/// </summary>
					/// <param name="listener">the listener to be removed
					/// 
					/// </param>
					//----------------------------------------
					
					public virtual void  unregisterQueueReadEndListener(QueueReadEndListener listener)
					{
						IdentityHashKey idkey = new IdentityHashKey(listener);
						QueueReadEndListener filter = (QueueReadEndListener) listeners.get(idkey);
						// The test is on the listener, not the filter; an unregistered listener
						// passes a null filter to the target.
						if (listener != null)
						{
							target.unregisterQueueReadEndListener(filter);
							listeners.remove(idkey);
						}
					}
					
					/// <summary>
					/// </summary>
					/// <returns> the internal target read end name
					/// </returns>
					//----------------------------------------
					
					public virtual System.String getName()
					{
						return target.getName();
					}
					
					//----------------------------------------
					//--  CLOSING
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>Closes the read end waking-up any blocked read, and
					/// disabling both read and write ends (writes occur
					/// via the queue itself, if access is present).</p>
					/// </markup>
					/// </summary>
					/// <param name="closeInternalReadEnd">close also the internal wrapped
					/// read end</param>
					public virtual void  close(bool closeInternalReadEnd)
					{
						// Closing a second time does nothing; with false the inner read end keeps
						// running for other users.
						if (this.closed == true)
							return ;
						closed = true;
						if (closeInternalReadEnd)
							target.close();
					}
					
					/// <summary>
					/// <markup> is the same as <method>close(false)</method>
					/// </markup>
					/// </summary>
					//----------------------------------------
					
					public virtual void  close()
					{
						close(false);
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>PACKAGE METHOD. Indicates wether the read end is closed or not</p>
					/// </markup>
					/// </summary>
					/// <returns> true if the read end is closed
					/// </returns>
					//----------------------------------------
					
					public virtual bool isClosed()
					{
						return closed;
					}
					
					[global::com.ms.vjsharp.cor.JavaFlags(32)]
					[global::com.ms.vjsharp.cor.InnerAttribute]
					[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueReadEndListener;")]
					public class ListenerFilter : QueueReadEndListener
					{
						[global::com.ms.vjsharp.cor.JavaFlags(16)]
						public readonly QueueReadEndListener listener;
						
						/// <summary>
						/// <markup><p>Event method signaling that the read end has
						/// attended to a message which must be released</p></markup>
						/// </summary>
						/// <param name="queueReadEnd">the read end
						/// </param>
						/// <param name="msg">the released message
						/// </param>
						public virtual void  messageReleased(QueueReadEnd queueReadEnd, QueueMessage msg)
						{
							// The event is forwarded with the enclosing filter as the source and
							// the original read end is dropped.
							listener.messageReleased(outerInstance, msg);
						}
						
						//----------------------------------------
						
						public virtual void  messageArrived(QueueReadEnd queueReadEnd, QueueMessage msg)
						{
							listener.messageArrived(outerInstance, msg);
						}
						
						//----------------------------------------
						
						/// <summary>
						/// <markup>
						/// <p>Event method signaling that the read end is closed</p>
						/// </markup>
						/// </summary>
						/// <param name="queueReadEnd">the read end that were closed
						/// </param>
						//----------------------------------------
						
						public virtual void  readEndClosed(QueueReadEnd queueReadEnd)
						{
							listener.readEndClosed(outerInstance);
						}
						
						public ListenerFilter(QueueReadEndCountFilter enclosingInstance, QueueReadEndListener listener)
						{
							InitBlock(enclosingInstance);
							this.listener = listener;
						}
						[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
						public override System.String ToString()
						{
							return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
						}
						[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
						[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
						public virtual System.Object MemberwiseClone()
						{
							global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
							return base.MemberwiseClone();
						}
						private void  InitBlock(QueueReadEndCountFilter enclosingInstance)
						{
							this.outerInstance = enclosingInstance;
						}
						private QueueReadEndCountFilter outerInstance;
					}
					
					private readonly QueueReadEnd target;
					[global::com.ms.vjsharp.cor.JavaFlags(66)]
					private long count;
					[global::com.ms.vjsharp.cor.JavaFlags(66)]
					private bool closed;
					private java.util.Map listeners;
					
					//----------------------------------------
					[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
					public override System.String ToString()
					{
						return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public virtual System.Object MemberwiseClone()
					{
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
					private void  InitBlock()
					{
						count = 0;
						closed = false;
						listeners = new java.util.HashMap();
					}
				}
			}
		}
	}
}
