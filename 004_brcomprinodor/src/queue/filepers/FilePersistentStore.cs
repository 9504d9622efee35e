/*
 * Keeps queues durable as a file of serialized operation objects. At construction an existing file
 * is replayed into in-memory maps and rewritten in compact form, or a new file is created. Later
 * add, remove, store and delete calls only append operations to a shared pending list, and a
 * background daemon thread takes them in batches, writes them and flushes. Close sets a flag, and
 * the thread closes the stream once the pending list is empty.
 */
using System;
using System.Threading;
using java.util;
using java.io;
using org.apache.log4j;
using br.com.prinodor.queue;
using br.com.prinodor.debug;

namespace br.com.prinodor.queue.filepers
{
	public class FilePersistentStore:MessagePersistentStore
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(FilePersistentStore));

		/// <summary>
		/// Maps each queue name to a list of decoded messages sorted by log order; only the startup
		/// replay fills it, so later calls do not change what getStoredMessages returns.
		/// </summary>
		private Map storedQueues;

		/// <summary>
		/// Ids whose encoded bytes are already in the log; a later store of the same id writes an
		/// operation without the bytes.
		/// </summary>
		private Set storedMessages=new HashSet();		

		private String logFileName;

		private ObjectOutputStream logOs;

		/// <summary>
		/// Pending operations; this list is also the monitor used to guard it and to wait and
		/// pulse.
		/// </summary>
		private List logQueue=new ArrayList();

		private MessageEncoderDecoder codec;

		/// <summary>
		/// Shared by every instance, it gives each writer thread a distinct name suffix.
		/// </summary>
		private static int count=0;
		
		private volatile bool closed=false;

		private class LogQueueThread:java.lang.Thread
		{
			private FilePersistentStore enclosingInstance;
			
			public LogQueueThread(FilePersistentStore enclosingInstance):base("LogQueueThread"+FilePersistentStore.count)
			{
				this.enclosingInstance = enclosingInstance;
				FilePersistentStore.count++;
				// The writer thread runs one priority level above the thread that created it.
				this.setPriority(this.getPriority()+1);
			}

			public override void  run()
			{
				while(true)
				{
					FilePersistentStoreOperation[] operations;
					lock(enclosingInstance.logQueue)
					{
						// The closed flag is checked only when the list is empty, so operations
						// queued before close are still written before the stream is closed.
						while(enclosingInstance.logQueue.size()==0)
						{
							if (enclosingInstance.closed)
							{
								try
								{
									enclosingInstance.logOs.close();
								}
								catch(java.io.IOException e)
								{
									cat.error("Exception while closing stream:",e);
								}
								return ;
							}
							try
							{
								Monitor.Wait(enclosingInstance.logQueue);
							}
							catch(ThreadInterruptedException)
							{}
						}
						// The batch is copied and the list cleared under the lock, and the writing
						// happens outside it, so callers adding operations do not wait for file
						// I/O.
						operations=new FilePersistentStoreOperation[enclosingInstance.logQueue.size()];
						enclosingInstance.logQueue.toArray(operations);
						enclosingInstance.logQueue.clear();
					}
					try
					{
						int i=0;
						for(;i < operations.Length;i++)
						{
							FilePersistentStoreOperation operation=operations[i];
							if(operation is StoreMessageOperation)
							{
								StoreMessageOperation store=(StoreMessageOperation)operation;
								Check.getInstance().queueStore(store.getId());
							}
							enclosingInstance.logOs.writeObject(operation);
						}
						// If an IOException occurs, it is logged, the rest of that batch is not
						// written, and the thread goes on to the next batch.
						enclosingInstance.logOs.flush();
					}
					catch(java.io.IOException)
					{
						cat.error("Error while writing persistent file store operation ");
					}
				}
			}
		}
		
		public FilePersistentStore(String logFileName,MessageEncoderDecoder codec)
		{
			Debug.checkParam(logFileName!=null,"logFileName cannot be null");
			Debug.checkParam(codec!=null,"codec cannot be null");
			if (cat.isDebugEnabled())
				cat.debug("FilePersistentStore():Creating store for file :"+
				logFileName);
			this.logFileName=logFileName;
			this.codec=codec;
			// For an existing file, compressLogFile builds storedQueues and storedMessages and
			// opens logOs.
			if (new File(logFileName).exists())
			{  if (cat.isDebugEnabled())
				cat.debug("FilePersistentStore():Compressing existent file");
				compressLogFile();}
			else
			{
				if (cat.isDebugEnabled())
				cat.debug("FilePersistentStore():Creating new file");
				storedQueues=new HashMap();
				storedMessages=new HashSet();
				logOs=new ObjectOutputStream(new BufferedOutputStream(new FileOutputStream(logFileName)));
			}
			LogQueueThread logQueueThread=new LogQueueThread(this);
			logQueueThread.setDaemon(true);
			// As a daemon, the writer thread does not keep the process alive.
			logQueueThread.start();
		}

		private void compressLogFile()
		{
			ObjectInputStream logIs=
				new ObjectInputStream(new BufferedInputStream(new FileInputStream(logFileName)));
			Map queues=new HashMap();
			Map messages=new HashMap();
			Map messages2queues=new HashMap();
			Map messageToOrder=new HashMap();			
			if (cat.isDebugEnabled())
				cat.debug("Reading log file");
			// The zero-based position of each operation in the log, passed to process as opnum; it
			// counts every kind of operation.
			int order=0;
			while(true)
			{
				try
				{
					FilePersistentStoreOperation operation=
						(FilePersistentStoreOperation)logIs.readObject();
					if (cat.isDebugEnabled())
						cat.debug("Operation read:"+operation);
					// A null object ends the replay; an IOException, including the end of the
					// stream, also ends it after a warning.
					if (operation==null)
					{
						break;
					}
					else
					{
						operation.process(queues,messages,messages2queues,order,messageToOrder);
					}
					order++;
				}
				catch (java.lang.ClassNotFoundException e)
				{
					// An unknown class aborts construction, while a damaged stream only cuts the
					// replay short.
					throw new java.io.IOException("Class not found reading object from queue log :"+e.getMessage());
				}
				catch (java.io.IOException)
				{
					cat.warn("IOException ocurred while reading stream. Stream possibly currupted. Further stream data ignored");
					break;
				}
			}
			if (cat.isDebugEnabled())
				cat.debug("finished reading log file");
			try
			{
				logIs.close();}
			catch (java.io.IOException e)
			{
				cat.error("Error closing input log file stream",e);
			}
			writeCompressedFile(queues,messageToOrder);
		}
		
		private void writeCompressedFile(Map queues,Map messageOrder)
		{
			// Operations are collected first; the old log is set aside only after every message has
			// been decoded, and is put back if the new one cannot be written whole.
			List operations=new ArrayList();
			String[] queueNames=new String[queues.size()];
			queues.keySet().toArray(queueNames);
			for (int i=0;i < queueNames.Length;i++)
			{
				String queueName=queueNames[i];
				FilePersistentStoreOperation operation=new AddQueueOperation(queueName);
				operations.add(operation);
				Map queue=(Map)queues.get(queueName);
				QueueMessageIdentification[] ids=new QueueMessageIdentification[queue.size()];
				queue.keySet().toArray(ids);
				List list=new ArrayList();
				for (int j=0;j < ids.Length;j++)
				{
					QueueMessageIdentification id=ids[j];
					sbyte[] message= (sbyte[])queue.get(id);
					operation=new StoreMessageOperation(queueName,id,message);
					operations.add(operation);
					QueueMessage qmessage;
					try
					{
						qmessage=codec.decodeMessage(message); 
					}
					catch(QueueMessageDecodingException e)
					{
						throw new java.io.IOException("Could not decode message :"+e.getMessage());
					}
					list.add(qmessage);
					// Every surviving id is marked as stored, because the rewritten log carries
					// its full bytes.
					storedMessages.add(id);
				}
				// Messages are sorted by their recorded log position, for example orders 7 and 3
				// give the message at 3 first.
				Collections.sort(list,
								new MyComparator(messageOrder)
								);
				
				// The same map now holds a list in place of the id-to-bytes map, which is the form
				// storedQueues uses.
				queues.put(queueName,list);
			}
			storedQueues=queues;
			if (cat.isDebugEnabled())
				cat.debug("storedQueus.size()=="+storedQueues.size());
			File oldLog=new File(logFileName+".old");
			oldLog.delete();
			// The current log is moved aside as .old before the new one is written, so a failed
			// write can restore it.
			new File(logFileName).renameTo(oldLog);
			ObjectOutputStream newStream=null;
			try
			{
				newStream=new ObjectOutputStream(new BufferedOutputStream(new FileOutputStream(logFileName)));
				for (int i=0;i < operations.size();i++)
					newStream.writeObject(operations.get(i));
				newStream.flush();
			}
			catch(java.io.IOException)
			{
				try
				{
					if (newStream!=null)
						newStream.close();
				}
				catch(java.io.IOException)
				{}
				if (oldLog.exists())
				{
					new File(logFileName).delete();
					oldLog.renameTo(new File(logFileName));
				}
				// After the old file is restored, the IOException is rethrown and construction
				// fails.
				throw;
			}
			oldLog.delete();
			// The new stream is left open, so the writer thread appends after the compacted
			// operations.
			logOs=newStream;
		}
		
		public class MyComparator:Comparator
		{
			public readonly Map messageToOrder;
			
			public virtual int compare(Object o1, Object o2)
			{
				QueueMessage m1=(QueueMessage)o1;
				QueueMessage m2=(QueueMessage)o2;
				// Every message being sorted must have an order entry, or unboxing the missing
				// value fails.
				int ord1=((java.lang.Integer)messageToOrder.get(m1.getIdentification())).intValue();
				int ord2=((java.lang.Integer)messageToOrder.get(m2.getIdentification())).intValue();
				// Orders are non-negative operation counts, so the subtraction gives the sign
				// needed for ascending order.
				return ord1-ord2;
			}
			
			public MyComparator(Map messageToOrder)
			{
				this.messageToOrder=messageToOrder;
			}
		}

		public virtual QueueMessage[] getStoredMessages(String queueName)
		{
			Debug.checkParam(queueName!=null,"queueName cannot be null");
			// The name must be a queue that was loaded at startup.
			Debug.checkParam(storedQueues.containsKey(queueName),"invalid queue name");
			List queue=(List)storedQueues.get(queueName);
			QueueMessage[] messages=new QueueMessage[queue.size()];
			queue.toArray(messages);
			return messages;
		}

		public virtual String[] getStoredQueues()
		{
			String[] queues=new String[storedQueues.size()];
			storedQueues.keySet().toArray(queues);
			return queues;
		}

		/// <exception cref="QueueMessageEncodingException">
		/// </exception>
		public virtual void storeMessage(String queueName,
										 QueueMessage msg)
		{
			if (cat.isDebugEnabled())
				cat.debug("Schedulling storeMessage("+queueName+","+msg.getIdentification()+")");
			StoreMessageOperation operation;
			// A message already in the log is stored again with only its id, which avoids encoding
			// it a second time.
			if (storedMessages.contains(msg.getIdentification()))
			{
				operation=new StoreMessageOperation(queueName,
													msg.getIdentification());
			} 
			else
			{
				operation=
					new StoreMessageOperation(queueName,
											  msg.getIdentification(),
											  codec.encodeMessage(msg));
				storedMessages.add(msg.getIdentification());
			}
			lock(logQueue)
			{
				logQueue.add(operation);
				// Pulse wakes the writer thread if it is waiting on the empty list.
				Monitor.Pulse(logQueue);
			}
		}
		
		public virtual void deleteMessage(String queueName,
								  QueueMessage msg)
		{
			DeleteMessageOperation operation =
				new DeleteMessageOperation(queueName,
										   msg.getIdentification());
			lock(logQueue)
			{
				logQueue.add(operation);
				Monitor.Pulse(logQueue);
			}
		}

		public virtual void addQueue(String name)
		{
			AddQueueOperation operation=
				new AddQueueOperation(name);
			lock(logQueue)
			{
				logQueue.add(operation);
				Monitor.Pulse(logQueue);
			}
		}

		public virtual void removeQueue(String name)
		{
			RemoveQueueOperation operation=
				new RemoveQueueOperation(name);
			lock(logQueue)
			{
				logQueue.add(operation);
				Monitor.Pulse(logQueue);
			}
		}
		
		public virtual void close()
		{
			lock(logQueue)
			{
				// Close only sets the flag; the writer thread closes the stream itself after it
				// drains the list.
				closed=true;
				Monitor.Pulse(logQueue);
			}
		}
	}
}
