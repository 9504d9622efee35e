/*
 * Keeps a packet stream connection up in the background. The constructor starts a daemon thread
 * that waits on statusLock until connect() moves the status to connecting. That thread then asks
 * the PacketStreamFactory for a connection, retrying every retryDelay milliseconds until it
 * succeeds, the retry limit is passed, or disconnect() changes the status. A successful attempt
 * wraps the factory's streams in a PacketStreamConnector between the two queue ends and marks the
 * controller connected. The inner PacketStreamConListener hears when that connector closes or
 * fails and either reports the close and restarts connecting, or only reports it after a requested
 * disconnect.
 */
using System;
using org.apache.log4j;

namespace br.com.prinodor.queue.tools
{
    public class PacketStreamConnectionController
	{
		public virtual int getRetryCountLimit()
		{
			return retryCountLimit;
		}

		/// <summary>
		/// UNLIMITED (-1) retries forever; any other value n allows n+1 attempts per connect()
		/// before giving up, as traced in startConnectionLoop.
		/// </summary>
		public virtual void setRetryCountLimit(int retryCountLimit)
		{
			this.retryCountLimit = retryCountLimit;
		}

		/// <summary>
		/// Replacing a queue end only affects connectors built by later newConnection calls,
		/// because newConnection passes the current fields to each new PacketStreamConnector.
		/// </summary>
		public virtual void setInputEnd(QueueWriteEnd inputEnd)
		{
			this.inputEnd = inputEnd;
		}

		public virtual void setOutputEnd(QueueReadEnd outputEnd)
		{
			this.outputEnd = outputEnd;
		}

		public virtual long getRetryDelay()
		{
			return retryDelay;
		}

		/// <summary>
		/// Milliseconds between failed attempts; it is cast to Int32 when handed to Thread.Sleep.
		/// </summary>
		public virtual void setRetryDelay(long retryDelay)
		{
			this.retryDelay = retryDelay;
		}

		private static readonly Logger cat = org.apache.log4j.Logger.getLogger(typeof(PacketStreamConnectionController));

		/// <summary>
		/// Status values double as indexes into statusLabel, so their order must match the label
		/// array.
		/// </summary>
		public const int STATUS_CONNECTED = 0x0000;
		public const int STATUS_DISCONNECTED = 0x0001;
		public const int STATUS_CONNECTING = 0x0002;
		public const int UNLIMITED = -1;

		private static readonly System.String[] statusLabel = new System.String[]{"connected", "disconnected", "connecting"};

		private QueueReadEnd outputEnd;
		private QueueWriteEnd inputEnd;
		private PacketStreamFactory factory;
		private readonly QueueMessagePacketFactory messageFactory;

		private bool disconnectOnReceivingError;
		private bool confirmationOnError;

		private PacketStreamConnector con;
		/// <summary>
		/// Starting disconnected keeps the connection loop waiting until connect() is called.
		/// </summary>
		private int status = STATUS_DISCONNECTED;
		private int retryCountLimit = UNLIMITED;
		private long retryDelay = 5000; //ms

		/// <summary>
		/// Set by disconnect() and cleared by connect(); lets communicationClosed report a close
		/// caused by disconnect() while ignoring one that arrives during connecting without a
		/// request.
		/// </summary>
		private bool disconnectionRequested = false;

		/// <summary>
		/// statusLock guards status and is the monitor the connection loop waits on; connectingLock
		/// is held for a whole attempt cycle so blockedDisconnect and reconnect can wait it out;
		/// factoryLock keeps the factory from being swapped mid-attempt.
		/// </summary>
		private readonly System.Object statusLock = new System.Object();
		private readonly System.Object factoryLock = new System.Object();
		private readonly System.Object connectingLock = new System.Object();

		private readonly PacketStreamListenerManager listenerMan = new PacketStreamListenerManager();

		private readonly PacketStreamConListener conListener;

		/// <summary> Cria um novo controlador de conexão o qual estará a todo instante tentando
		/// conectar a máquina no string informado
		/// 
		/// </summary>
		/// <param name="outputEnd"> fila de onde as mensagens serão recuperadas
		/// </param>
		/// <param name="inputEnd"> fila na qual as mensagens recebidas serão depositadas
		/// </param>
		public PacketStreamConnectionController(QueueReadEnd outputEnd, QueueWriteEnd inputEnd, PacketStreamFactory factory, QueueMessagePacketFactory messageFactory) : this(outputEnd, inputEnd, factory, messageFactory, true, false)
		{
		}


		/// <summary>
		/// Stores the collaborators and immediately starts the daemon connection-loop thread, named
		/// after the creating thread plus a suffix; nothing is tried until connect() is called. The
		/// shorter overload passes true and false for the two error flags, which are only forwarded
		/// to each new PacketStreamConnector.
		/// </summary>
		public PacketStreamConnectionController(QueueReadEnd outputEnd, QueueWriteEnd inputEnd, PacketStreamFactory factory, QueueMessagePacketFactory messageFactory, bool disconnectOnReceivingError, bool confirmationOnError)
		{
			conListener = new PacketStreamConListener(this);

			this.outputEnd = outputEnd;
			this.inputEnd = inputEnd;
			this.factory = factory;
			this.messageFactory = messageFactory;
			this.disconnectOnReceivingError = disconnectOnReceivingError;
			this.confirmationOnError = confirmationOnError;

			System.String threadName = java.lang.Thread.currentThread().getName();

			java.lang.Thread thread = new java.lang.Thread(new ConnectionLoopRunnable(this), threadName + "_PacketStreamConnectionLoop");
			thread.setDaemon(true);
			thread.start();
		}

		/// <summary>
		/// Taking factoryLock makes the swap wait for any attempt in progress; the next attempt
		/// uses the new factory.
		/// </summary>
		public virtual void  setPacketStreamFactory(PacketStreamFactory newFactory)
		{
			lock (factoryLock)
			{
				factory = newFactory;
			}
		}

		/// <summary>
		/// Does nothing while connected or connecting; otherwise it sets connecting and PulseAll
		/// wakes the loop waiting on statusLock. disconnectionRequested is cleared first so a later
		/// close counts as unexpected.
		/// </summary>
		public virtual void connect()
		{
			cat.info("connect");
			disconnectionRequested = false;
			lock (statusLock)
			{
				if (status == STATUS_CONNECTED || status == STATUS_CONNECTING)
					return ;
					
				setStatus(STATUS_CONNECTING);
				
				System.Threading.Monitor.PulseAll(statusLock);
			}
		}

		/// <summary>
		/// Does nothing if already disconnected. Changing the status first stops the retry loop
		/// after its current attempt and makes newConnection discard a connector finishing
		/// afterwards; disconnectionRequested then lets communicationClosed report the close of the
		/// connector shut here.
		/// </summary>
		public virtual void  disconnect()
		{
			cat.info("disconnect");
			lock (statusLock)
			{
				if (status == STATUS_DISCONNECTED)
					return ;
				
				setStatus(STATUS_DISCONNECTED);
				
				disconnectionRequested = true;
				
				if (con != null)
					con.closeCommunication();
				
				System.Threading.Monitor.PulseAll(statusLock);
			}
		}

		/// <summary> Dificilmente obedecido por plataformas não-Sun
		/// </summary>
		public virtual void  blockedDisconnect()
		{
			cat.info("blockedDisconnect() iniciado");
			
			// a disconnect() explicito ocorre no connectionClosed() e impede
			// que alguns eventos tenham que ser gerados
			disconnect();
			
			cat.debug("blockedDisconnect() aguardando o lock de desconexão");
			// The empty block only waits: acquiring connectingLock blocks until the connection
			// loop leaves its current attempt cycle.
			lock (connectingLock)
			{} // aguardanto termino da desconexao
			
			cat.debug("blockedDisconnect() concluído");
		}

		/// <summary> Dificilmente obedecido por plataformas não-Sun
		/// </summary>
		public virtual void  reconnect()
		{
			cat.debug("reconnect() iniciado");
			
			// a disconnect() explicito ocorre no connectionClosed() e impede
			// que alguns eventos tenham que ser gerados
			disconnect();
			
			// nao permite eventos de connectionClosed() e connectionEstablished()
			// a cada ciclo de desconexao e conexao
			lock (connectingLock)
			{
				// connect() runs while holding connectingLock, so the loop thread, woken by its
				// pulse, cannot begin the new cycle until this block ends, after the old one has
				// fully finished.
				connect();
			}

            cat.debug("reconnect() concluído");
        }

        public virtual void addListener(PacketStreamConnectionControllerListener listener)
        {
            // everyone is welcome
            cat.info((System.Object) ("adding listener: " + listener));
            listenerMan.addListener(listener);
        }

        public virtual void removeListener(PacketStreamConnectionControllerListener listener)
        {
            // at least you tried :-)
            cat.info((System.Object) ("removing listener: " + listener));
            listenerMan.removeListener(listener);
        }

        public virtual int getStatus()
        {
            return status;
        }

        /// <summary>
        /// Callers hold statusLock; statusLabel[status] throws for any value outside 0..2.
        /// </summary>
        private void setStatus(int status)
        {
            cat.info((System.Object) ("status now :" + statusLabel[status]));
            
            this.status = status;
        }

        /// <summary>
        /// Runs forever on the daemon thread. The inner wait loop rechecks status after every wake
        /// or interrupt, so only a connecting status lets it through.
        /// </summary>
        private void  startConnectionLoop()
        {
            cat.info((System.Object) "startConnectionLoop");
            while (true)
            {
                lock (statusLock)
                {
                    while (status == STATUS_DISCONNECTED || status == STATUS_CONNECTED)
                    {
                        cat.info((System.Object) "connLoop: waiting on statusLock");
                        try
                        {
                            System.Threading.Monitor.Wait(statusLock);
                        }
                        catch (System.Threading.ThreadInterruptedException)
                        {}
                    }
                }
                cat.info((System.Object) "connLoop: starting connection process");

                // retryCount restarts at zero for each connect() cycle. With retryCountLimit 2,
                // failures make it 1 and 2 with a sleep each time; the third failure makes it 3 >
                // 2, so the status becomes disconnected and a close event is fired, three attempts
                // in all.
                int retryCount = 0;
                lock (connectingLock)
                {
                    while (status == STATUS_CONNECTING)
                    {
                        lock (factoryLock)
                        {
                            try
                            {
                                // Both calls run under factoryLock so the streams come from the
                                // same factory that opened the connection. Success ends the retry
                                // loop even when newConnection discards the connector because the
                                // status changed.
                                factory.newConnection();
                                this.newConnection();
                                break;
                            }
                            catch (PacketStreamFactoryException fe)
                            {
                                // A failed attempt reaches listeners as an exception event and is
                                // then counted as a retry.
                                listenerMan.fireConnectionException(fe);
                            }
                        }
                        retryCount++;

                        lock (statusLock)
                        {
                            if (retryCountLimit != UNLIMITED &&
                                retryCount > retryCountLimit)
                            {
                                setStatus(STATUS_DISCONNECTED);
                                cat.info((System.Object) "numero excessivo de tentativas, notificacao do fechamento da conexao");
                                listenerMan.fireConnectionClosed();
                                break;
                            }
                        }


                        try
                        {
                            // Status is rechecked after the sleep, so a disconnect() during the
                            // delay ends the loop without another attempt; an interrupt only cuts
                            // the delay short.
                            System.Threading.Thread.Sleep((System.Int32) retryDelay);
                        }
                        catch (System.Threading.ThreadInterruptedException)
                        {}
                    }
                }
            }
        }

        /// <summary>
        /// The connector is started before the status check so that a disconnect() during setup is
        /// caught under statusLock: the fresh connector is closed and no event fires. The
        /// established event is fired outside the lock, and firing only queues it.
        /// </summary>
        private void  newConnection()
        {
            cat.info((System.Object) "newConnection");
            PacketInputStream ins = factory.getPacketInputStream();
            PacketOutputStream os = factory.getPacketOutputStream();

            con = new PacketStreamConnector(ins, os, outputEnd, inputEnd, messageFactory, disconnectOnReceivingError, confirmationOnError);
            con.addStatusListener(conListener);
            con.startCommunication();

            lock (statusLock)
            {
                if (status != STATUS_CONNECTING)
                {
                    con.closeCommunication();
                    return;
                }
                setStatus(STATUS_CONNECTED);
            }

            listenerMan.fireConnectionEstablished();
        }

		/// <summary>
		/// Connector status callbacks; each error callback funnels into communicationClosed.
		/// </summary>
		private class PacketStreamConListener : PacketStreamConnectorStatusListener
        {
            private Logger log;

            private PacketStreamConnectionController controller;

			public PacketStreamConListener(PacketStreamConnectionController controller)
			{
				this.controller = controller;
				log = Logger.getLogger(java.lang.Class.FromType(GetType()));
			}

			public virtual void  communicationClosed()
			{
				log.info((System.Object) "communicationClosed() invocado");
				lock (controller.statusLock)
				{
					// A close while connected is an unexpected drop: the connector is forgotten,
					// listeners hear a close, and connect() restarts the retry loop. Calling
					// connect() here is allowed because statusLock is reentrant.
					if (controller.status == STATUS_CONNECTED)
					{
						controller.con = null;
                        controller.setStatus(STATUS_DISCONNECTED);

                        log.debug("notificando o fechamento da conexao");
						controller.listenerMan.fireConnectionClosed();
						log.debug("tentando reconectar");
						controller.connect();
					}
					else if (controller.disconnectionRequested)
					{
						// After disconnect() the status is already disconnected, so only the close
						// is reported. A close while connecting with no request falls through both
						// branches and is ignored.
						controller.con = null;

                        log.debug("notificando o fechamento da conexao");
						controller.listenerMan.fireConnectionClosed();
					}
				}
			}
			
			public virtual void  communicationOpened()
			{
				log.info((System.Object) "communicationOpened() invocado");
			}
			
			public virtual void  ioExceptionOcurred(java.io.IOException e)
			{
				log.info((System.Object) "erro de IO fecha a conexao");
				communicationClosed();
			}
			
			public virtual void  messageDecodingExceptionOcurred(QueueMessageDecodingException e)
			{
				log.info((System.Object) "erro na decodificacao da mensagem fecha a conexao");
				communicationClosed();
			}
			
			public virtual void  messageEncodingExceptionOcurred(QueueMessageEncodingException e)
			{
				log.info((System.Object) "erro na codificacao da mensagem fecha a conexao");
				communicationClosed();
			}
		}

        /// <summary>
        /// Runs startConnectionLoop on the constructor's thread; that loop has no exit from its
        /// outer loop.
        /// </summary>
        public class ConnectionLoopRunnable : java.lang.Runnable
		{
			private PacketStreamConnectionController controller;

			public ConnectionLoopRunnable(PacketStreamConnectionController controller)
			{
				this.controller = controller;
			}

			public virtual void  run()
			{
				controller.startConnectionLoop();
			}
		}
	}
}
