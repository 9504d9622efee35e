using System;
using System.Collections;
using System.Resources;
using org.apache.log4j;
using br.com.prinodor.debug;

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
				/// <p>An implementation of the <link>QueueContainer</link> interface
				/// which provides queues in memory but stores messages in a
				/// <link>MessagePersistentStore</link> persistent store, so that they
				/// can be retrived again afterwards.</p>
				/// </markup>
				/// 
				/// </summary>
				
				[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueContainer;")]
				public class PersistentQueueContainer : QueueContainer
				{
					//----------------------------------------
					//--  SETTINGS
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>Creates a persistent container with the specified queue
					/// store</p>
					/// </markup>
					/// 
					/// </summary>
					/// <param name="store">the queue store for holding the messages
					/// 
					/// </param>
					public PersistentQueueContainer(MessagePersistentStore store)
					{
						// Field defaults must be set before readQueues runs, since it uses queues
						// and queueFactory.
						InitBlock();
						Debug.checkParam(store != null, "store cannot be null");
						this.store = store;
						// Stored queues are rebuilt before the listener is attached, so replaying
						// stored messages does not write them back to the store.
						readQueues();
						registerQueues();
					}
					
					/// <summary>
					/// <markup>
					/// <p>Creates a persistent container with the specified queue factory
					/// and store</p>
					/// </markup>
					/// 
					/// </summary>
					/// <param name="store">the queue store for holding the messages
					/// </param>
					/// <param name="queueFactory">the queue factory, which provides the
					/// container for a certain queue
					/// 
					/// </param>
					public PersistentQueueContainer(MessagePersistentStore store, QueueFactory queueFactory)
					{
						// Unlike the single-argument constructor, neither store nor queueFactory
						// is checked for null here; a null value fails inside readQueues.
						InitBlock();
						this.store = store;
						this.queueFactory = queueFactory;
						// A null queueFactory replaces the default one set in InitBlock, so
						// readQueues would throw on the first stored queue name.
						readQueues();
						registerQueues();
					}
					
					/// <summary>
					/// <markup>
					/// <p> Sets whether a queue with a certain name should be created
					/// when a read requests it</p>
					/// </markup>
					/// 
					/// </summary>
					/// <seealso cref="#isCreateOnDemand">
					/// </seealso>
					
					public virtual void  setCreateOnDemand(bool createOnDemand)
					{
						this.createOnDemand = createOnDemand;
					}
					
					/// <summary> <p> Returns whether a queue with a certain name should be created
					/// when a read requests it</p>
					/// 
					/// </summary>
					/// <returns> true
					/// </returns>
					/// <seealso cref="#setCreateOnDemand">
					/// </seealso>
					public virtual bool isCreateOnDemand()
					{
						return createOnDemand;
					}
					
					//----------------------------------------
					//  QUEUE MANAGEMENT
					//----------------------------------------
					
					/// <summary>
					/// </summary>
					/// <param name="name">the queue name
					/// 
					/// </param>
					/// <returns> the queue with the specified name, or null if none is
					/// found and <code>setCreateOnDemand()</code> was not passed
					/// <code>true</code>
					/// </returns>
					/// <seealso cref="#setCreateOnDemand">
					/// </seealso>
					public virtual Queue getQueue(System.String name)
					{
						Debug.checkParam(name != null, "name cannot be null");
						Queue queue;
						lock (queues)
						{
							// Lookup and creation happen under one lock, so two concurrent callers
							// asking for a missing name end up with a single queue.
							queue = (Queue) queues.get(name);
							if (queue == null && createOnDemand)
							{
								queue = queueFactory.createQueue(name);
								// The monitor on queues is re-entrant, so addQueue can take the
								// same lock again from inside this block.
								addQueue(queue);
							}
							return queue;
						}
					}
					
					/// <summary>
					/// <markup><p>Adds the specified queue to this container if there is
					/// not another one with the same name</p></markup>
					/// 
					/// </summary>
					/// <param name="queue">the queue to be added, cannot be
					/// <code>null</code>
					/// 
					/// </param>
					public virtual void  addQueue(Queue queue)
					{
						Debug.checkParam(queue != null, "queue cannot be null");
						// The duplicate-name check runs outside the lock, so two threads adding
						// the same name at once can both pass it; the later put then replaces the
						// earlier queue in the map.
						Debug.checkParam(!queues.containsKey(queue.getName()), "there is already a queue registered with the " + "name \"" + queue.getName() + "\"");
						// The listener is attached before the existing messages are copied, so a
						// message arriving during the copy may be stored twice.
						queue.getQueueReadEnd().registerQueueReadEndListener(readEndListener);
						lock (queues)
						{
							store.addQueue(queue.getName());
							queues.put(queue.getName(), queue);
							
							try
							{
								// Messages already in the queue are copied into the store so a
								// queue added with content is persisted as a whole.
								QueueMessage[] msgs = queue.getQueueReadEnd().readAllMessages();
								for (int i = 0; i < msgs.Length; ++i)
								{
									try
									{
										// A message that fails to encode is skipped and stays only
										// in memory; it is not restored after a restart.
										store.storeMessage(queue.getName(), msgs[i]);
									}
									catch (QueueMessageEncodingException)
									{
									}
								}
							}
							catch (ClosedReadEndException )
							{
							}
						}
						// Listeners are notified outside the queues lock, so a listener may call
						// back into the container without holding it.
						listeners.fireQueueAdded(queue);
					}
					
					//----------------------------------------
					
					public virtual void  removeQueue(System.String name)
					{
						Debug.checkParam(name != null, "name cannot be null");
						Queue queue;
						lock (queues)
						{
							// Removing an unknown name does nothing and fires no event.
							queue = (Queue) queues.remove((System.Object) name);
							if (queue == null)
								return ;
							// Detaching first stops later release or arrival events from touching
							// the store for a queue that is already gone.
							queue.getQueueReadEnd().unregisterQueueReadEndListener(readEndListener);
							store.removeQueue(queue.getName());
						}
						listeners.fireQueueRemoved(queue);
					}
					
					//----------------------------------------
					//--  EVENT LISTENER MANAGEMENT
					//----------------------------------------
					
					/// <summary>
					/// </summary>
					/// <param name="listener">the listener to be added. Cannot be
					/// <code>null</code>
					/// </param>
					public virtual void  addQueueContainerListener(QueueContainerListener listener)
					{
						Debug.checkParam(listener != null, "listener cannot be null");
						listeners.addQueueContainerListener(listener);
					}
					
					/// <summary>
					/// </summary>
					/// <param name="listener">the listener to be removed. Cannot be
					/// <code>null</code>
					/// </param>
					public virtual void  removeQueueContainerListener(QueueContainerListener listener)
					{
						Debug.checkParam(listener != null, "listener cannot be null");
						listeners.removeQueueContainerListener(listener);
					}
					
					//----------------------------------------
					
					/// <summary>
					/// </summary>
					/// <returns> the current queues registered with the container
					/// </returns>
					public virtual System.String[] getQueueNames()
					{
						lock (queues)
						{
							int numQueues = queues.size();
							System.String[] names = new System.String[numQueues];
							// The array is sized under the same lock as the copy, so toArray fills
							// it exactly without reallocating.
							queues.keySet().toArray(names);
							return names;
						}
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>Closes the container and the message store backing up the 
					/// messages.</p>
					/// </markup>
					/// </summary>
					public virtual void  close()
					{
						lock (this)
						{
							// The closed flag makes close idempotent, so the store is closed at
							// most once.
							if (!closed)
							{
								store.close();
								closed = true;
							}
						}
					}
					
					//----------------------------------------
					//  INTERNAL UTILITIES  
					//----------------------------------------
					
					/// <summary> <p> Reads all stored queues</p>
					/// 
					/// </summary>
					/// <throws>  QueueException when there are problems creating the
					/// queues from their storage </throws>
					private void  readQueues()
					{
						if (PersistentQueueContainer.cat.isDebugEnabled())
							PersistentQueueContainer.cat.debug("reading stored queues first");
						System.String[] names = store.getStoredQueues();
						for (int i = 0; i < names.Length; ++i)
						{
							
							if (PersistentQueueContainer.cat.isDebugEnabled())
								PersistentQueueContainer.cat.debug("reading queue " + names[i]);
							// Each stored queue is rebuilt by the factory and refilled in stored
							// order; no listener is attached yet, so puts are not stored again.
							Queue queue = queueFactory.createQueue(names[i]);
							QueueMessage[] msgs = store.getStoredMessages(names[i]);
							for (int j = 0; j < msgs.Length; ++j)
							{
								if (PersistentQueueContainer.cat.isDebugEnabled())
									PersistentQueueContainer.cat.debug("reading message " + msgs[j].getIdentification());
								queue.getQueueWriteEnd().putMessage(msgs[j]);
							}
							// The queue is keyed by getName(), which is assumed to match the
							// stored name it was created from.
							queues.put(queue.getName(), queue);
						}
					}
					
					
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p>Registers an internal read end listener to all the stored
					/// queues.</p>
					/// </markup>
					/// </summary>
					private void  registerQueues()
					{
						// Runs only during construction, over the queues that readQueues restored.
						for (java.util.Iterator queueIter = queues.values().iterator(); queueIter.hasNext(); )
						{
							Queue queue = (Queue) queueIter.next();
							QueueReadEnd readEnd = queue.getQueueReadEnd();
							readEnd.registerQueueReadEndListener(readEndListener);
						}
					}
					
					[global::com.ms.vjsharp.cor.JavaFlags(34)]
					[global::com.ms.vjsharp.cor.InnerAttribute]
					[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueReadEndListener;")]
					private class ReadEndListener : QueueReadEndListener
					{
						/// <summary>
						/// <markup><p>Event method signaling that the read end has
						/// attended to a message which must be released</p></markup>
						/// 
						/// </summary>
						/// <param name="queueReadEnd">the read end
						/// </param>
						/// <param name="msg">the released message
						/// 
						/// </param>
						public virtual void  messageReleased(QueueReadEnd queueReadEnd, QueueMessage msg)
						{
							Debug.checkParam(queueReadEnd != null, "queueReadEnd cannot be null");
							Debug.checkParam(msg != null, "msg cannot be null");
							// Releasing a message removes it from the store, so a consumed message
							// is not restored later.
							outerInstance.store.deleteMessage(queueReadEnd.getName(), msg);
						}
						
						/// <summary>
						/// <markup><p>Event method signaling that a new message has
						/// arrived to the read end</p></markup>
						/// 
						/// </summary>
						/// <param name="queueReadEnd">the read end
						/// </param>
						/// <param name="msg">the new arrived message
						/// 
						/// </param>
						public virtual void  messageArrived(QueueReadEnd queueReadEnd, QueueMessage msg)
						{
							Debug.checkParam(queueReadEnd != null, "queueReadEnd cannot be null");
							Debug.checkParam(msg != null, "msg cannot be null");
							try
							{
								// Every message put into a registered queue is persisted; one that
								// cannot be encoded is silently kept in memory only.
								outerInstance.store.storeMessage(queueReadEnd.getName(), msg);
							}
							catch (QueueMessageEncodingException )
							{
							}
						}
						
						public virtual void  readEndClosed(QueueReadEnd queueReadEnd)
						{
							Debug.checkParam(queueReadEnd != null, "queueReadEnd cannot be null");
							// Closing a read end drops its queue from the container and deletes
							// its stored messages through removeQueue.
							outerInstance.removeQueue(queueReadEnd.getName());
						}
						
						[global::com.ms.vjsharp.cor.JavaFlags(2)]
						public ReadEndListener(PersistentQueueContainer enclosingInstance)
						{
							InitBlock(enclosingInstance);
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
						private void  InitBlock(PersistentQueueContainer enclosingInstance)
						{
							this.outerInstance = enclosingInstance;
						}
						private PersistentQueueContainer outerInstance;
					}
					
					[global::com.ms.vjsharp.cor.JavaFlags(34)]
					[global::com.ms.vjsharp.cor.InnerAttribute]
					[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueFactory;")]
					private class DefaultQueueFactory : QueueFactory
					{
						public virtual Queue createQueue(System.String name)
						{
							Debug.checkParam(name != null, "name cannot be null");
							return new ArrayListQueue(name);
						}
						[global::com.ms.vjsharp.cor.JavaFlags(2)]
						public DefaultQueueFactory(PersistentQueueContainer enclosingInstance)
						{
							outerInstance = enclosingInstance;
	                        
							// The result is discarded; the call throws on a null enclosing
							// instance, keeping the Java inner-class null check.
							global::com.ms.vjsharp.lang.ObjectImpl.getClass(enclosingInstance);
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
						private PersistentQueueContainer outerInstance;
					}
					
					private MessagePersistentStore store;
					private java.util.Map queues;
					private ReadEndListener readEndListener;
					private bool createOnDemand;
					private QueueFactory queueFactory;
					/// <summary>
					/// Listener storage and firing are delegated so other QueueContainer
					/// implementations can share them.
					/// </summary>
					private QueueContainerListenerContainer listeners;
					[global::com.ms.vjsharp.cor.JavaFlags(66)]
					private bool closed;
					//----------------------------------------
					static PersistentQueueContainer()
					{
						{
							cat = Category.getInstance(typeof(PersistentQueueContainer));
						}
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
					private void  InitBlock()
					{
						queues = new java.util.HashMap();
						readEndListener = new ReadEndListener(this);
						// Create-on-demand is on unless turned off, so getQueue returns null only
						// after setCreateOnDemand(false).
						createOnDemand = true;
						queueFactory = new DefaultQueueFactory(this);
						listeners = new QueueContainerListenerContainer();
						closed = false;
					}
					//----------------------------------------
					static readonly org.apache.log4j.Category cat;
				}
			}
		}
	}
}
