/*
 * Moves messages between a local queue and a packet stream in both directions. A send thread reads
 * messages from the read end, encodes them and writes them as packets in batches; a new batch is
 * read only once every message of the previous batch has been confirmed by the peer. A receive
 * thread decodes incoming data packets, puts them on the write end and queues a confirmation for
 * the send thread; an incoming confirmation releases the matching read-end message. A keep-alive
 * thread, started by the constructor, writes empty packets at a set interval. When the send or
 * receive loop ends, it calls closeCommunication, which makes all three loops exit and notifies
 * status listeners.
 */
using System.Threading;
using br.com.prinodor.debug;
using br.com.prinodor.misc;
using com.ms.vjsharp.lang;
using org.apache.log4j;
namespace br.com.prinodor.queue
{
	public partial class PacketStreamConnector
	{
		private static readonly Logger cat = org.apache.log4j.Logger.getLogger(typeof(PacketStreamConnector));
		/// <summary>
		/// Packet type codes. receiveLoop tests getType() against the same values 0 and 1, and
		/// scheduleConfirmationPacket and startKeepAliveLoop build packets with them; any other
		/// type is handled as a data packet.
		/// </summary>
		private const int PACKET_TYPE_CONFIRMATION = 0;
		private const int PACKET_TYPE_KEEP_ALIVE = 1;
		private QueueMessagePacketFactory messageFactory;
		/// <summary>
		/// Volatile because the send, receive and keep-alive threads all poll it. It goes from
		/// false to true only in closeCommunication, under sendLoopNotifyLock.
		/// </summary>
		private volatile bool communicationClosed;
		private PacketOutputStream packetOutputStream;
		private PacketInputStream packetInputStream;
		/// <summary>
		/// When true, a packet that fails to decode ends the receive loop and closes communication.
		/// When false, that packet is dropped and is confirmed only if confirmationOnError is set.
		/// </summary>
		private bool disconnectOnReceivingError;
		private bool confirmationOnError;
		/// <summary>
		/// Monitor the send loop waits on. It also guards the send loop's check of
		/// pendingConfirmationsSet and the removals in processIncomingConfirmationPacket. Every
		/// notify on it asks the send loop to check its wake-up conditions again.
		/// </summary>
		private object sendLoopNotifyLock;
		/// <summary>
		/// Confirmation packets queued by the receive side and not yet written. The list is guarded
		/// by its own monitor, and the send loop drains all of it on each pass.
		/// </summary>
		private java.util.List localConfirmations;
		/// <summary>
		/// Identifications of messages that have been written out but not yet confirmed by the
		/// peer. While this set is non-empty, the send loop reads no new messages from the read
		/// end.
		/// </summary>
		private java.util.Set pendingConfirmationsSet;
		private QueueReadEnd readEnd;
		private QueueWriteEnd writeEnd;
		private java.util.List listeners;
		/// <summary>
		/// Monitor the keep-alive thread waits on while the delay is not positive.
		/// setKeepAliveDelay and closeCommunication notify it.
		/// </summary>
		private readonly object keepAliveLock;
		/// <summary>
		/// Milliseconds between keep-alive packets, 10000 by default. Zero or less pauses
		/// keep-alives until a positive value is set.
		/// </summary>
		private long keepAliveDelay;
		private volatile bool sendKeepAlive;
		/// <summary>
		/// Created once in the constructor, so that closeCommunication can unregister the same
		/// instance that startCommunication registered.
		/// </summary>
		private QueueReadEndListener readEndListener;
		/// <summary>
		/// Together with sentMessageTimeLog, remembers the identifications checkCanSend allowed
		/// during about the last 60 seconds. The map is keyed by millisecond log time, and its
		/// ordering lets expired entries be removed from the front.
		/// </summary>
		private java.util.Set sentMessagesHistory;
		private java.util.TreeMap sentMessageTimeLog;

		/// <summary>
		/// Body of the transmit thread. Each pass waits until there is something to send, then
		/// writes the pending confirmations and, if allowed, every message the read end currently
		/// holds, as one flushed batch. The loop exits on close, a closed read end, an encoding
		/// failure or a write error, and then closes communication.
		/// </summary>
		private void sendLoop()
		{
			PacketStreamConnector enclosing_this = this;
			PacketStreamConnector.cat.info("sendLoop() chamado");
			while (true)
			{
				bool hasConfirmations = false;
				bool hasMessagesToSend = false;
				bool closed = false;
				// Waits under sendLoopNotifyLock. communicationClosed is checked again on every
				// wake-up, so the notify from closeCommunication ends the wait.
				while (true)
				{
					PacketStreamConnector.cat.debug("Communication closed? " + this.communicationClosed);
					if (this.communicationClosed)
					{
						closed = true;
						break;
					}
					object sendLoopNotifyLock = this.sendLoopNotifyLock;
					lock (sendLoopNotifyLock)
					{
						hasConfirmations = (this.localConfirmations.size() > 0);
						PacketStreamConnector.cat.debug("Total de mensagems disponiveis: " + this.readEnd.getNumQueuedMessages());
						int canSend;
						// New messages may be read only when no earlier message awaits
						// confirmation and the read end has something queued. For example, with 2
						// messages queued and 1 pending, canSend is 0, so the loop keeps waiting
						// unless confirmations are due.
						if (this.pendingConfirmationsSet.size() != 0 || this.readEnd.getNumQueuedMessages() <= 0)
						{
							canSend = 0;
						}
						else
						{
							canSend = 1;
						}
						hasMessagesToSend = (canSend != 0);
						PacketStreamConnector.cat.debug(new System.Text.StringBuilder().Append("checking hasConfirm:").Append(hasConfirmations).ToString() + " canSend:" + hasMessagesToSend + " keepAlive:" + this.sendKeepAlive);
						if (hasConfirmations || hasMessagesToSend || this.sendKeepAlive)
						{
							break;
						}
						try
						{
							PacketStreamConnector.cat.debug("Wait message");
							// The monitor is released while blocked. messageArrived,
							// scheduleConfirmationPacket, the last confirmation arriving or
							// closeCommunication wakes the loop; an interrupt only leads to
							// another check.
							ObjectImpl.wait(this.sendLoopNotifyLock);
						}
						catch (java.lang.InterruptedException)
						{
						}
					}
				}
				if (closed)
				{
					break;
				}
				java.util.List outputPacketList = new java.util.ArrayList();
				PacketStreamConnector.cat.debug("Has confirmations: " + hasConfirmations);
				if (hasConfirmations)
				{
					// Copies and clears under the list's own lock, the lock
					// scheduleConfirmationPacket also adds under. A confirmation added meanwhile
					// is either sent in this pass or kept for the next one.
					object localConfirmations = this.localConfirmations;
					lock (localConfirmations)
					{
						outputPacketList.addAll(this.localConfirmations);
						PacketStreamConnector.cat.debug("Apagar lista de confirmações locais");
						this.localConfirmations.clear();
					}
				}
				java.util.List outputMessagePacketList = new java.util.ArrayList();
				PacketStreamConnector.cat.debug("Tem mensagens para se enviadas? " + hasMessagesToSend);
				if (hasMessagesToSend)
				{
					QueueMessage[] availableMessages = null;
					try
					{
						PacketStreamConnector.cat.debug("Recuperando todas mensagens disponiveis para envio ...");
						PacketStreamConnector.cat.debug("Recuperando a partir de : " + this.readEnd.getName());
						PacketStreamConnector.cat.debug("Recuperando a partir de (class): " + ObjectImpl.getClass(this.readEnd).getName());
						// Takes every queued message at once. Each message sent is later released
						// by identification in processIncomingConfirmationPacket.
						availableMessages = this.readEnd.readAllMessages();
						PacketStreamConnector.cat.debug("Available messages: " + availableMessages.Length);
					}
					catch (ClosedReadEndException e)
					{
						PacketStreamConnector.cat.warn("ReadEnd closed", e);
						// A read end closed at this point ends the outer loop, so nothing from
						// this pass is sent, not even the confirmations already taken.
						break;
					}
					bool encodingFailed = false;
					for (int i = 0; i < availableMessages.Length; i++)
					{
						QueueMessage m = availableMessages[i];
						// Messages already awaiting confirmation, or sent within the last minute,
						// are skipped, so a message handed out again is not written twice.
						if (enclosing_this.checkCanSend(m.getIdentification()))
						{
							// Marked pending before encoding. Together with the canSend rule, this
							// blocks the next batch until the peer has confirmed every message
							// written in this one.
							this.pendingConfirmationsSet.add(m.getIdentification());
							Packet p;
							try
							{
								p = this.messageFactory.encodeMessage(m);
							}
							catch (QueueMessageEncodingException e2)
							{
								PacketStreamConnector.cat.warn("Falha na codificação: ", e2);
								enclosing_this.fireMessageEncodingExceptionOcurred(e2);
								encodingFailed = true;
								// One encoding failure abandons the rest of this batch and,
								// through the break below, the whole send loop, which then closes
								// communication.
								break;
							}
							PacketStreamConnector.cat.info("sending message " + m);
							outputMessagePacketList.add(p);
						}
					}
					if (encodingFailed)
					{
						break;
					}
				}
				java.util.List outputPacketCombinedList = new java.util.ArrayList();
				java.util.Iterator itL = outputPacketList.iterator();
				java.util.Iterator itM = outputMessagePacketList.iterator();
				// Interleaves the two lists one element at a time, confirmations first. For
				// example, confirmations [c1, c2, c3] and messages [m1] give c1, m1, c2, c3.
				while (itL.hasNext() || itM.hasNext())
				{
					if (itL.hasNext())
					{
						outputPacketCombinedList.add(itL.next());
					}
					if (itM.hasNext())
					{
						outputPacketCombinedList.add(itM.next());
					}
				}
				try
				{
					// Written as one synchronized call, so a keep-alive packet cannot land between
					// the packets of this batch.
					enclosing_this.sendPackets(outputPacketCombinedList);
				}
				catch (java.io.IOException e3)
				{
					PacketStreamConnector.cat.warn("Falha no envio dos pacotes", e3);
					enclosing_this.fireIOExceptionOcurred(e3);
					// A write error is reported to listeners and ends the loop.
					break;
				}
			}
			// Reached on every break out of the loop. When the receive loop also calls close, that
			// second call finds the flag already set and does nothing more.
			this.closeCommunication();
			PacketStreamConnector.cat.info("sendLoop() concluido");
		}
		/// <summary>
		/// Only the first call, decided under sendLoopNotifyLock, sets the flag, wakes the send and
		/// keep-alive threads, closes both streams and the read end, unregisters the read-end
		/// listener and fires communicationClosed. Later calls only log.
		/// </summary>
		public virtual void closeCommunication()
		{
			PacketStreamConnector enclosing_this = this;
			PacketStreamConnector.cat.info("closeCommunication() chamado");
			bool fireEvent = false;
			object sendLoopNotifyLock = this.sendLoopNotifyLock;
			lock (sendLoopNotifyLock)
			{
				if (!this.communicationClosed)
				{
					this.communicationClosed = true;
					// Wakes the send loop, which sees the flag and exits. A keep-alive thread
					// waiting on a non-positive delay is woken below; one already sleeping
					// finishes its sleep and then finds the connection closed.
					ObjectImpl.notify(this.sendLoopNotifyLock);
					object keepAliveLock = this.keepAliveLock;
					lock (keepAliveLock)
					{
						ObjectImpl.notifyAll(this.keepAliveLock);
					}
					fireEvent = true;
				}
			}
			PacketStreamConnector.cat.debug("fireEvent? " + fireEvent);
			if (fireEvent)
			{
				try
				{
					this.packetInputStream.close();
					this.packetOutputStream.close();
					if (!this.readEnd.isClosed())
					{
						this.readEnd.close();
					}
				}
				catch (java.io.IOException e)
				{
					// An IO failure while closing is only logged. The listener is still
					// unregistered and the closed event is still fired.
					PacketStreamConnector.cat.warn("Falha no IO", e);
				}
				this.readEnd.unregisterQueueReadEndListener(this.readEndListener);
				enclosing_this.fireCommunicationClosed();
			}
			PacketStreamConnector.cat.info("closeCommunication() concluido");
		}

		/// <summary>
		/// Synchronized on this instance, so the send thread and the keep-alive thread never write
		/// at the same time. Communication is checked before each packet; once it is closed, the
		/// method returns without writing the rest or flushing. An empty list only flushes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private void sendPackets(java.util.List packetList)
		{
			PacketStreamConnector.cat.info("sendPackets(List) chamado");
			java.util.Iterator it = packetList.iterator();
			while (it.hasNext())
			{
				Packet p = (Packet)it.next();
				if (this.communicationClosed)
				{
					return;
				}
				this.packetOutputStream.writePacket(p);
			}
			this.packetOutputStream.flush();
			PacketStreamConnector.cat.info("sendPackets(List) concluido");
		}
		/// <summary>
		/// Like the other fire methods, it iterates a copy of the listener list while holding the
		/// list's lock. The lock is reentrant, so a listener that adds or removes listeners from
		/// inside its callback changes the real list without disturbing this iteration.
		/// </summary>
		private void fireCommunicationOpened()
		{
			PacketStreamConnector.cat.info("fireCommunicationOpened() chamado");
			object listeners = this.listeners;
			lock (listeners)
			{
				java.util.Iterator it = new java.util.ArrayList(this.listeners).iterator();
				PacketStreamConnector.cat.debug("Total de listeners: " + this.listeners.size());
				while (it.hasNext())
				{
					PacketStreamConnectorStatusListener listener = (PacketStreamConnectorStatusListener)it.next();
					listener.communicationOpened();
				}
			}
			PacketStreamConnector.cat.info("fireCommunicationOpened() concluido");
		}
		private void fireCommunicationClosed()
		{
			PacketStreamConnector.cat.info("fireCommunicationClosed() chamado");
			object listeners = this.listeners;
			lock (listeners)
			{
				java.util.Iterator it = new java.util.ArrayList(this.listeners).iterator();
				PacketStreamConnector.cat.debug("Total de listeners: " + this.listeners.size());
				while (it.hasNext())
				{
					PacketStreamConnectorStatusListener listener = (PacketStreamConnectorStatusListener)it.next();
					listener.communicationClosed();
				}
			}
			PacketStreamConnector.cat.info("fireCommunicationClosed() concluido");
		}
		private void fireIOExceptionOcurred(java.io.IOException e)
		{
			PacketStreamConnector.cat.info("fireIOExceptionOcurred(IOException) chamado");
			object listeners = this.listeners;
			lock (listeners)
			{
				java.util.Iterator it = new java.util.ArrayList(this.listeners).iterator();
				PacketStreamConnector.cat.debug("Total de listeners: " + this.listeners.size());
				while (it.hasNext())
				{
					PacketStreamConnectorStatusListener listener = (PacketStreamConnectorStatusListener)it.next();
					listener.ioExceptionOcurred(e);
				}
			}
			PacketStreamConnector.cat.info("fireIOExceptionOcurred(IOException) concluido");
		}
		private void fireMessageDecodingExceptionOcurred(QueueMessageDecodingException e)
		{
			PacketStreamConnector.cat.info("fireMessageDecodingExceptionOcurred(QueueMessageDecodingException) chamado");
			object listeners = this.listeners;
			lock (listeners)
			{
				java.util.Iterator it = new java.util.ArrayList(this.listeners).iterator();
				PacketStreamConnector.cat.debug("Total de listeners: " + this.listeners.size());
				while (it.hasNext())
				{
					PacketStreamConnectorStatusListener listener = (PacketStreamConnectorStatusListener)it.next();
					listener.messageDecodingExceptionOcurred(e);
				}
			}
			PacketStreamConnector.cat.info("fireMessageDecodingExceptionOcurred(QueueMessageDecodingException) concluido");
		}
		private void fireMessageEncodingExceptionOcurred(QueueMessageEncodingException e)
		{
			PacketStreamConnector.cat.info("fireMessageEncodingExceptionOcurred(QueueMessageEncodingException) chamado");
			object listeners = this.listeners;
			lock (listeners)
			{
				java.util.Iterator it = new java.util.ArrayList(this.listeners).iterator();
				PacketStreamConnector.cat.debug("Total de listeners: " + this.listeners.size());
				while (it.hasNext())
				{
					PacketStreamConnectorStatusListener listener = (PacketStreamConnectorStatusListener)it.next();
					listener.messageEncodingExceptionOcurred(e);
				}
			}
			PacketStreamConnector.cat.info("fireMessageEncodingExceptionOcurred(QueueMessageEncodingException) concluido");
		}
		/// <summary>
		/// Null is checked through Debug.checkParam. Duplicates are kept, so a listener added twice
		/// is notified twice.
		/// </summary>
		public virtual void addStatusListener(PacketStreamConnectorStatusListener listener)
		{
			Debug.checkParam(listener != null, "listener cannot be null");
			object listeners = this.listeners;
			lock (listeners)
			{
				this.listeners.add(listener);
			}
		}
		/// <summary>
		/// java.util.List.remove(Object) removes only the first matching entry, so a listener added
		/// twice stays registered once.
		/// </summary>
		public virtual void removeStatusListener(PacketStreamConnectorStatusListener listener)
		{
			Debug.checkParam(listener != null, "listener cannot be null");
			object listeners = this.listeners;
			lock (listeners)
			{
				this.listeners.remove(listener);
			}
		}
		/// <summary>
		/// Body of the receive thread. Type 0 packets are confirmations, type 1 packets are
		/// keep-alives that are only logged, and every other type is data. The loop ends on a null
		/// packet, an IO error, a closed read end while handling a confirmation, or a decoding or
		/// encoding exception from data handling. It then closes communication.
		/// </summary>
		private void receiveLoop()
		{
			PacketStreamConnector enclosing_this = this;
			PacketStreamConnector.cat.info("receiveLoop() chamado");
			while (true)
			{
				PacketStreamConnector.cat.debug("receiveLoop(): communicationClosed? " + this.communicationClosed);
				if (this.communicationClosed)
				{
					break;
				}
				Packet currentPacket;
				try
				{
					currentPacket = this.packetInputStream.nextPacket();
					PacketStreamConnector.cat.debug("packet received:" + ((currentPacket == null) ? "null" : (currentPacket.getType() + "")));
					// A null packet is taken as the end of the stream.
					if (currentPacket == null)
					{
						break;
					}
				}
				catch (java.io.IOException e)
				{
					PacketStreamConnector.cat.error("Error ocurred", e);
					enclosing_this.fireIOExceptionOcurred(e);
					break;
				}
				if (currentPacket.getType() == 0)
				{
					try
					{
						enclosing_this.processIncomingConfirmationPacket(currentPacket);
						// continue moves straight to the next packet, so a confirmation never
						// reaches the branches below.
						continue;
					}
					catch (ClosedReadEndException e2)
					{
						PacketStreamConnector.cat.warn("ReadEndClosed", e2);
						break;
					}
				}
				if (currentPacket.getType() == 1)
				{
					PacketStreamConnector.cat.debug("keep alive!");
				}
				else
				{
					try
					{
						enclosing_this.processIncomingDataPacket(currentPacket);
					}
					catch (QueueMessageDecodingException e3)
					{
						PacketStreamConnector.cat.error("decoding message error", e3);
						enclosing_this.fireMessageDecodingExceptionOcurred(e3);
						break;
					}
					catch (QueueMessageEncodingException e4)
					{
						PacketStreamConnector.cat.error("encoding message error on notification", e4);
						break;
					}
				}
			}
			this.closeCommunication();
			PacketStreamConnector.cat.info("receivLoop() concluido");
		}
		/// <summary>
		/// Queues a type 0 packet whose content is the received message's identification bytes,
		/// which is the form processIncomingConfirmationPacket reads back into an identification.
		/// It then wakes the send loop to write the packet.
		/// </summary>
		private void scheduleConfirmationPacket(QueueMessage msg)
		{
			PacketStreamConnector.cat.info("scheduleConfirmationPacket(QueueMessage) chamado");
			if (PacketStreamConnector.cat.isDebugEnabled())
			{
				PacketStreamConnector.cat.debug("Confirmar pacote: " + Tools.toHex(msg.getIdentification().getId()));
			}
			Packet p = new Packet(0, msg.getIdentification().getId());
			object localConfirmations = this.localConfirmations;
			lock (localConfirmations)
			{
				this.localConfirmations.add(p);
			}
			if (PacketStreamConnector.cat.isDebugEnabled())
			{
				PacketStreamConnector.cat.debug("Total de pacotes a confirmar: " + this.localConfirmations.size());
			}
			// The send loop holds this lock from its size check until it waits, so this notify
			// cannot fall between the two, and the new confirmation is not missed.
			object sendLoopNotifyLock = this.sendLoopNotifyLock;
			lock (sendLoopNotifyLock)
			{
				ObjectImpl.notify(this.sendLoopNotifyLock);
			}
			PacketStreamConnector.cat.info("scheduleConfirmationPacket(QueueMessage) concluido");
		}

		/// <summary>
		/// Decodes a data packet, puts the message on the write end and only then schedules its
		/// confirmation. On a decoding failure, the factory's error message is built first. The
		/// exception is then rethrown if disconnectOnReceivingError is set. Otherwise the packet is
		/// confirmed only when confirmationOnError is set and the error message is not null, and
		/// nothing is put on the write end.
		/// </summary>
		private void processIncomingDataPacket(Packet packet)
		{
			PacketStreamConnector enclosing_this = this;
			PacketStreamConnector.cat.info("processIncomingDataPacket(Packet) chamado");
			QueueMessage msg = null;
			try
			{
				msg = this.messageFactory.decodeMessage(packet);
			}
			catch (QueueMessageDecodingException e)
			{
				PacketStreamConnector.cat.warn("Erro ao decodificar mensagem recebida", e);
				msg = this.messageFactory.generateErrorOnDecodingPacket(packet, e);
				if (this.disconnectOnReceivingError)
				{
					PacketStreamConnector.cat.info("relancando a excecao para desconectar");
					throw;
				}
				if (this.confirmationOnError)
				{
					PacketStreamConnector.cat.info("gerando confirmacao mesmo com o erro no recebimento");
					if (msg != null)
					{
						enclosing_this.scheduleConfirmationPacket(msg);
					}
					else
					{
						PacketStreamConnector.cat.warn("mensagem de confirmacao eh nula");
					}
				}
				PacketStreamConnector.cat.info("processIncomingDataPacket(Packet) concluido");
				return;
			}
			PacketStreamConnector.cat.info("message received :" + msg);
			this.writeEnd.putMessage(msg);
			enclosing_this.scheduleConfirmationPacket(msg);
			PacketStreamConnector.cat.info("processIncomingDataPacket(Packet) concluido");
		}

		/// <summary>
		/// Turns the packet content back into an identification, removes it from the pending set
		/// and releases it on the read end. Only the confirmation that empties the set wakes the
		/// send loop. For example, with {a, b, c} pending, confirming a and b wakes nothing, and
		/// confirming c lets the next batch be read.
		/// </summary>
		private void processIncomingConfirmationPacket(Packet packet)
		{
			PacketStreamConnector.cat.info("processIncomingConfirmationPacket(Packet) chamado");
			QueueMessageIdentification id = new QueueMessageIdentification(packet.getContent());
			object sendLoopNotifyLock = this.sendLoopNotifyLock;
			lock (sendLoopNotifyLock)
			{
				this.pendingConfirmationsSet.remove(id);
				this.readEnd.releaseMessage(id);
				if (this.pendingConfirmationsSet.size() == 0)
				{
					ObjectImpl.notify(this.sendLoopNotifyLock);
				}
			}
			PacketStreamConnector.cat.info("processIncomingConfirmationPacket(Packet) concluido");
		}

		/// <summary>
		/// Defaults: a decoding failure on receipt disconnects, and no confirmation is sent for an
		/// undecodable packet.
		/// </summary>
		public PacketStreamConnector(PacketInputStream packetInputStream, PacketOutputStream packetOutputStream, QueueReadEnd readEnd, QueueWriteEnd writeEnd, QueueMessagePacketFactory messageFactory) : this(packetInputStream, packetOutputStream, readEnd, writeEnd, messageFactory, true, false)
		{
		}

		/// <summary>
		/// Starts the keep-alive thread at once, so keep-alive packets may be written before
		/// startCommunication is called. All five collaborators are checked for null through
		/// Debug.checkParam.
		/// </summary>
		public PacketStreamConnector(PacketInputStream packetInputStream, PacketOutputStream packetOutputStream, QueueReadEnd readEnd, QueueWriteEnd writeEnd, QueueMessagePacketFactory messageFactory, bool disconnectOnReceivingError, bool confirmationOnError)
		{
			this.communicationClosed = false;
			this.sendLoopNotifyLock = new object();
			this.localConfirmations = new java.util.ArrayList();
			this.pendingConfirmationsSet = new java.util.HashSet();
			this.listeners = new java.util.ArrayList();
			this.keepAliveLock = new object();
			this.keepAliveDelay = (long)10000;
			this.sendKeepAlive = false;
			this.readEndListener = new PacketStreamConnector.ReadEndListener(this);
			this.sentMessagesHistory = new java.util.HashSet();
			this.sentMessageTimeLog = new java.util.TreeMap();
			Debug.checkParam(packetInputStream != null, "packetInputStream cannot be null");
			Debug.checkParam(packetOutputStream != null, "packetOutputStream cannot be null");
			Debug.checkParam(readEnd != null, "readEnd cannot be null");
			Debug.checkParam(writeEnd != null, "writeEnd cannot be null");
			Debug.checkParam(messageFactory != null, "messageFactory cannot be null");
			this.packetInputStream = packetInputStream;
			this.packetOutputStream = packetOutputStream;
			this.readEnd = readEnd;
			this.writeEnd = writeEnd;
			this.messageFactory = messageFactory;
			this.disconnectOnReceivingError = disconnectOnReceivingError;
			this.confirmationOnError = confirmationOnError;
			string name = java.lang.Thread.currentThread().getName();
			// Daemon thread named after the creating thread, so it does not keep the process
			// alive.
			java.lang.Thread keepAliveThread = new java.lang.Thread(new PacketStreamConnector.KeepAliveRunner(this), name + "_Keep alive thread");
			keepAliveThread.setDaemon(true);
			keepAliveThread.start();
		}

		/// <summary>
		/// Starts the receive and send threads, registers the read-end listener so arrivals and a
		/// read-end close reach this connector, and then tells status listeners the communication
		/// is open. Messages queued before registration are still found, because the send loop
		/// checks the queue count before it first waits. Each call starts a new pair of threads.
		/// </summary>
		public virtual void startCommunication()
		{
			PacketStreamConnector enclosing_this = this;
			string name = java.lang.Thread.currentThread().getName();
			java.lang.Thread receiveThread = new java.lang.Thread(new PacketStreamConnector.ReceiveRunner(this), name + "_PacketStream receive thread");
			receiveThread.setDaemon(true);
			receiveThread.start();
			java.lang.Thread sendThread = new java.lang.Thread(new PacketStreamConnector.SendRunner(this), name + "_PacketStream transmit thread)");
			sendThread.setDaemon(true);
			sendThread.start();
			this.readEnd.registerQueueReadEndListener(this.readEndListener);
			enclosing_this.fireCommunicationOpened();
		}
		/// <summary>
		/// Exclusive-or with true inverts the flag: the result is true while open and false once
		/// closed.
		/// </summary>
		public virtual bool getStatus()
		{
			bool status = true;
			return this.communicationClosed ^ status;
		}
		/// <summary>
		/// Also wakes the keep-alive thread if it is waiting on a non-positive delay. A thread
		/// already sleeping keeps the old delay for its current interval.
		/// </summary>
		public virtual void setKeepAliveDelay(long delay)
		{
			object keepAliveLock = this.keepAliveLock;
			lock (keepAliveLock)
			{
				this.keepAliveDelay = delay;
				ObjectImpl.notifyAll(this.keepAliveLock);
			}
		}
		/// <summary>
		/// Body of the keep-alive thread. It waits while the delay is zero or negative, sleeps for
		/// the delay, then writes one type 1 packet with empty content through sendPackets. Write
		/// failures are only logged and the loop carries on until communication is closed; this
		/// loop never closes communication itself.
		/// </summary>
		private void startKeepAliveLoop()
		{
			PacketStreamConnector enclosing_this = this;
			PacketStreamConnector.cat.info("startKeepAliveLoop() chamado");
			while (!this.communicationClosed)
			{
				object keepAliveLock = this.keepAliveLock;
				lock (keepAliveLock)
				{
					while (this.keepAliveDelay <= (long)0 && !this.communicationClosed)
					{
						try
						{
							ObjectImpl.wait(this.keepAliveLock);
						}
						catch (java.lang.InterruptedException)
						{
						}
					}
				}
				if (this.communicationClosed)
				{
					break;
				}
				try
				{
					// An interrupt cuts the sleep short, and the keep-alive is then sent at once.
					java.lang.Thread.sleep(this.keepAliveDelay);
				}
				catch (java.lang.InterruptedException)
				{
				}
				java.util.List outputPacketList = new java.util.ArrayList(1);
				outputPacketList.add(new Packet(1, new sbyte[0]));
				try
				{
					enclosing_this.sendPackets(outputPacketList);
				}
				catch (java.io.IOException e)
				{
					PacketStreamConnector.cat.warn("Falha no envio da mensagem de KEEP_ALIVE.", e);
				}
			}
			PacketStreamConnector.cat.debug("keep alive thread terminou seu ciclo de vida");
			PacketStreamConnector.cat.info("startKeepAliveLoop() concluido");
		}
		/// <summary>
		/// First drops history entries logged more than 60000 ms ago, oldest first. For example, at
		/// now = 100000 an entry logged at 39999 is removed and one at 40000 is kept. It then
		/// refuses an identification that is pending or still in the history; otherwise it records
		/// the identification with its log time and allows it.
		/// </summary>
		private bool checkCanSend(QueueMessageIdentification id)
		{
			PacketStreamConnector.cat.info("checkCanSend(QueueMessageIdentification) chamado");
			long now = java.lang.System.currentTimeMillis();
			while (this.sentMessageTimeLog.size() > 0)
			{
				java.lang.Long last = (java.lang.Long)this.sentMessageTimeLog.firstKey();
				if (last.longValue() >= now - (long)60000)
				{
					break;
				}
				// TreeMap.remove returns the identification logged at that time, which is then
				// dropped from the history set.
				this.sentMessagesHistory.remove(this.sentMessageTimeLog.remove(last));
			}
			if (this.pendingConfirmationsSet.contains(id))
			{
				PacketStreamConnector.cat.info("checkCanSend(QueueMessageIdentification) concluido1 false");
				return false;
			}
			if (this.sentMessagesHistory.contains(id))
			{
				PacketStreamConnector.cat.info("checkCanSend(QueueMessageIdentification) concluido2 false");
				return false;
			}
			this.sentMessagesHistory.add(id);
			// Keyed by millisecond time. An identification logged in an already used millisecond
			// takes the next free millisecond, so every entry still expires from the history.
			long logTime = java.lang.System.currentTimeMillis();
			while (this.sentMessageTimeLog.containsKey(new java.lang.Long(logTime)))
			{
				logTime++;
			}
			this.sentMessageTimeLog.put(new java.lang.Long(logTime), id);
			PacketStreamConnector.cat.info("checkCanSend(QueueMessageIdentification) concluido3 true");
			return true;
		}
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
