/*
 * Runs the protocol layer of one SSL connection. It owns a Record over the socket streams, a
 * client or server Handshake, a ChangeCipherSpec handler and an Alert handler, and each of them
 * gets this manager. Incoming messages arrive through readMsg. Application data goes to the
 * socket's read port, messages from the reading side go to execute, and everything else gathers in
 * one shared buffer. deliverMessages hands that buffer to the matching protocol, and doAction
 * carries out the ACTION_* code the protocol returns. startHandshake locks the write port, sends
 * the first handshake messages and waits on this object. finishHandshake or abortConnection wakes
 * it through the startedHandshake flag, and machine.state -1 marks an ended connection.
 */
using System.Runtime.CompilerServices;
using br.com.prinodor.ssl.@event;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	[JavaFlags(32)]
	public partial class SSLManager
	{
		/// <summary>
		/// Action codes that the protocol readers and writers return and that doAction carries out.
		/// abortConnection also takes them: ACTION_EXCEPTION (7) puts the text into the read port,
		/// and any other value closes the read port.
		/// </summary>
		[JavaFlags(24)]
		public const sbyte ACTION_NONE = 0;

		/// <summary>
		/// doAction has no case for ACTION_HNDSHK_START, ACTION_HNDSHK_READ or
		/// ACTION_CLOSE_WRITE_SIDE, so returning one of them leads to no step there.
		/// </summary>
		[JavaFlags(24)]
		public const sbyte ACTION_HNDSHK_START = 1;

		[JavaFlags(24)]
		public const sbyte ACTION_HNDSHK_WRITE = 2;

		[JavaFlags(24)]
		public const sbyte ACTION_HNDSHK_READ = 3;

		[JavaFlags(24)]
		public const sbyte ACTION_HNDSHK_FINISH = 4;

		[JavaFlags(24)]
		public const sbyte ACTION_ALERT_WRITE = 5;

		[JavaFlags(24)]
		public const sbyte ACTION_CCS_WRITE = 6;

		[JavaFlags(24)]
		public const sbyte ACTION_EXCEPTION = 7;

		[JavaFlags(24)]
		public const sbyte ACTION_CLOSE_CONNECTION = 8;

		[JavaFlags(24)]
		public const sbyte ACTION_CLOSE_WRITE_SIDE = 9;

		/// <summary>
		/// Pending bytes of a single content type. addMsg fills the buffer and deliverMessages has
		/// the protocol readers consume it.
		/// </summary>
		private Messages messages;

		private Handshake handshake;

		private ChangeCipherSpec changeCipherSpec;

		private Alert alert;

		private Record @record;

		private SSLSocket sslSocket;

		/// <summary>
		/// Shared with sslSocket. State 0 means the record layer has not started, only states 1 and
		/// 4 let application data through, and -1 means the connection has ended.
		/// </summary>
		private Machine machine;

		/// <summary>
		/// Set by abortConnection only while a startHandshake caller waits. That caller adds it to
		/// the IOException it throws after waking.
		/// </summary>
		private string connectionErrorText;

		/// <summary>
		/// True while a startHandshake caller waits or is about to wait. When it is set,
		/// finishHandshake and abortConnection notify that caller and clear the flag instead of
		/// opening or unlocking the ports themselves.
		/// </summary>
		private bool startedHandshake;

		/// <summary>
		/// The Record is built first, then the handshake chosen by the socket's client mode.
		/// Nothing is started here; startHandshake starts the Record when the state is 0.
		/// </summary>
		[JavaFlags(0)]
		public SSLManager(SSLSocket sslSocket, java.io.OutputStream outSocket, java.io.InputStream inSocket, SSLProviderConfiguration providerConf)
		{
			messages = new Messages();
			this.sslSocket = sslSocket;
			machine = sslSocket.machine;
			startedHandshake = false;
			record = new Record(this, outSocket, inSocket, providerConf);
			if (sslSocket.getUseClientMode())
			{
				handshake = new HandshakeClient(this, providerConf);
			}
			else
			{
				handshake = new HandshakeServer(this, providerConf);
			}
			changeCipherSpec = new ChangeCipherSpec(this);
			alert = new Alert(this);
			Log.println(4, "Protocol Manager initialized...");
		}

		/// <summary>
		/// Synchronized, so each wait releases this object's monitor to the synchronized execute
		/// and deliverMessages. After it writes the opening messages, a client, or a side that
		/// wrote nothing, waits for finishHandshake or abortConnection. A server that wrote
		/// something returns at once. An InterruptedException is only logged, and the method
		/// returns without throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		[JavaFlags(32)]
		public virtual void startHandshake()
		{
			bool trueFlag = true;
			SSLManager manager = this;
			int eventCode = 0;
			try
			{
				Log.println(4, "Handshake beginning requested...");
				if (machine.state == 0)
				{
					record.start();
					eventCode = SSLHandshakeEvent.FIRST_HDSHK;
				}
				else
				{
					if (machine.state == -1)
					{
						// Action 4 is not 7, so abortConnection closes the read port rather than
						// queuing this text.
						manager.abortConnection("Connection reset by peer", 4);
						throw new java.io.IOException("Connection reset by peer");
					}
					// Both halves reduce to machine.state != 1, so client and server alike wait
					// here in any state other than 1.
					if (((sslSocket.useClientMode == trueFlag) && machine.state != 1) || ((sslSocket.useClientMode == false) && machine.state != 1))
					{
						startedHandshake = true;
						eventCode = SSLHandshakeEvent.HDSHK_REINIT_BY_CLIENT_RQ;
						ObjectImpl.wait(this);
						if (machine.state == -1)
						{
							// A session of type 0 is invalidated in the session factory before the
							// failure is thrown.
							if (sslSocket.getSession().getType() == 0)
							{
								sslSocket.getSessionFactory().invalidateSession(sslSocket.getSession());
								Log.println(2, "Session invalided !");
							}
							throw new java.io.IOException(new java.lang.StringBuffer().append("Couldn't stablish a connection. ").append(connectionErrorText).ToString());
						}
					}
				}
				Messages handshakeMsg = new Messages();
				// The write port stays locked until unLock is called below, in finishHandshake or
				// in abortConnection.
				manager.lockWritePort(eventCode);
				startedHandshake = true;
				handshake.writeMsg(handshakeMsg);
				if (handshakeMsg.getLength() > 0)
				{
					writeMsg(handshakeMsg);
				}
				// Example: a server whose handshake wrote a message skips the wait and clears the
				// flag, so finishHandshake later opens the ports itself.
				if ((sslSocket.useClientMode == trueFlag) || handshakeMsg.getLength() == 0)
				{
					Log.println(2, "Handshake proccess initialized...");
					ObjectImpl.wait(this);
					if (machine.state == -1)
					{
						if (sslSocket.getSession().getType() == 0)
						{
							sslSocket.getSessionFactory().invalidateSession(sslSocket.getSession());
							Log.println(2, "Session invalided !");
						}
						throw new java.io.IOException(new java.lang.StringBuffer().append("Couldn't stablish a connection. ").append(connectionErrorText).ToString());
					}
				}
				else
				{
					startedHandshake = false;
				}
				sslSocket.getReadPort().open();
				sslSocket.getWritePort().unLock();
			}
			catch (java.lang.InterruptedException ie)
			{
				Log.println(256, ((java.lang.Throwable)ie).getMessage());
			}
		}

		/// <summary>
		/// Overwrites the buffer's content type with the incoming one and appends the incoming
		/// bytes.
		/// </summary>
		private void addMsg(Messages msg)
		{
			messages.contentType = msg.contentType;
			sbyte[] b = msg.readBuffer();
			messages.add(b);
		}

		/// <summary>
		/// Any IOException from the record layer reaches the caller unchanged.
		/// </summary>
		[JavaFlags(0)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void writeMsg(Messages msg)
		{
			try
			{
				record.write(msg);
			}
			catch (java.io.IOException)
			{
				throw;
			}
		}

		/// <summary>
		/// Not synchronized itself, but execute and deliverMessages, which it calls, are. Messages
		/// that arrive once the state is -1 are dropped.
		/// </summary>
		[JavaFlags(0)]
		public virtual void readMsg(Messages msg)
		{
			SSLManager manager = this;
			int eventCode = 0;
			if (machine.state == -1)
			{
				return;
			}
			Messages alertMsg;
			switch (msg.contentType)
			{
				// Application data is accepted only in state 1 or 4. In any other state the state
				// becomes 31, an alert is sent and the connection ends with action 7, so the
				// reader sees the alert text.
				case 23:
					if (machine.state == 1 || machine.state == 4 || machine.state == 1)
					{
						sslSocket.getReadPort().add(msg.readBuffer());
					}
					else
					{
						machine.state = 31;
						Messages msgToClient = new Messages();
						eventCode = alert.writeMsg(msgToClient);
						try
						{
							writeMsg(msgToClient);
							manager.abortConnection(alert.getAlertText(), 7);
						}
						catch (java.io.IOException ioe)
						{
							// If sending the alert fails, the abort text is the I/O error message,
							// a space, then the alert text.
							manager.abortConnection(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(((java.lang.Throwable)ioe).getMessage()).append(" ").ToString()).append(alert.getAlertText()).ToString(), 7);
						}
					}
					break;
				case -1:
					manager.execute(msg);
					break;
				default:
					// Bytes join the buffer only when the buffer's type is -2 or matches the
					// incoming type. A type that differs from the pending one gets the same
					// alert-and-abort path.
					if (messages.contentType == -2 || messages.contentType == msg.contentType)
					{
						manager.addMsg(msg);
						manager.deliverMessages();
					}
					else
					{
						machine.state = 31;
						alertMsg = new Messages();
						eventCode = alert.writeMsg(alertMsg);
						try
						{
							writeMsg(alertMsg);
							manager.abortConnection(alert.getAlertText(), 7);
						}
						catch (java.io.IOException ioe)
						{
							manager.abortConnection(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(((java.lang.Throwable)ioe).getMessage()).append(" ").ToString()).append(alert.getAlertText()).ToString(), 7);
						}
					}
					break;
			}
		}

		/// <summary>
		/// Always sets state -1, closes the write port and stops the record layer, whatever the
		/// action. Without a waiting handshake caller, the write port locked by lockWritePort is
		/// unlocked here.
		/// </summary>
		private void abortConnection(string s, sbyte action)
		{
			machine.state = -1;
			if (action == 7)
			{
				sslSocket.getReadPort().addException(StringImpl.getBytes(s));
			}
			else
			{
				sslSocket.getReadPort().closeConnection();
			}
			sslSocket.getWritePort().closeConnection();
			record.stop();
			if (startedHandshake)
			{
				connectionErrorText = s;
				startedHandshake = false;
				ObjectImpl.notify(this);
			}
			else
			{
				sslSocket.getWritePort().unLock();
			}
		}

		/// <summary>
		/// A message of the reading thread (content type -1): the peer closed the connection or a
		/// record could not be read. Its text ends the connection.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaFlags(0)]
		public virtual void execute(Messages msg)
		{
			sbyte[] text = msg.readBuffer();
			// A null buffer gives the text "Connection closed". Action 7 queues the text in the
			// read port for the reader.
			abortConnection(text == null ? "Connection closed" : StringImpl.createString(text), ACTION_EXCEPTION);
		}

		/// <summary>
		/// Works through the collected records by protocol: a ChangeCipherSpec switches the read
		/// state, an alert is answered, handshake messages are read one by one as soon as each is
		/// complete. Each answer (action) is then carried out.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaFlags(0)]
		public virtual void deliverMessages()
		{
			sbyte action = ACTION_NONE;
			try
			{
				switch (messages.contentType)
				{
					// The read state switches only when the ChangeCipherSpec reader returns
					// ACTION_NONE, and it switches before doAction, so later records are read with
					// the negotiated keys.
					case ContentType.CCS:
						action = changeCipherSpec.readMsg(messages);
						if (action == ACTION_NONE)
						{
							record.changeReadState(handshake.getKeyBlock(), handshake.getCiphersuite().getCipherSpec(), handshake.getCompressionMethod());
						}
						doAction(action);
						break;
					case ContentType.ALERT:
						doAction(alert.readMsg(messages));
						break;
					default:
						// One buffer may hold several handshake messages. The loop stops when the
						// buffer is empty, when a step ended the connection, or when the next
						// message is still partial and must wait for more records.
						while (messages.getLength() > 0 && machine.state != -1 && isHandshakeMsgComplete())
						{
							int before = messages.getLength();
							doAction(handshake.readHandshakeMsg(messages));
							// A message of a type the handshake does not take is left unread.
							if (messages.getLength() == before)
							{
								break;
							}
						}
						break;
				}
			}
			catch (java.io.IOException e)
			{
				abortConnection(e.getMessage(), ACTION_EXCEPTION);
			}
			catch (RecordException e)
			{
				abortConnection(e.getMessage(), ACTION_EXCEPTION);
			}
		}

		/// <summary>
		/// A handshake message is complete when its 4-byte header and its whole body are here; a
		/// SSLv2 CLIENT-HELLO always comes whole in its record.
		/// </summary>
		private bool isHandshakeMsgComplete()
		{
			// Content that is not a handshake message counts as complete at once.
			if (messages.contentType != ContentType.HNDSHK)
			{
				return true;
			}
			if (messages.getLength() < 4)
			{
				return false;
			}
			// Bytes 1 to 3 hold a big-endian 24-bit body length, each masked with 0xff against
			// sign extension. Example: 0x00 0x01 0x02 gives 258, so 262 bytes are needed.
			int length = ((messages.getByte(1) & 0xff) << 16) | ((messages.getByte(2) & 0xff) << 8) | (messages.getByte(3) & 0xff);
			return messages.getLength() >= length + 4;
		}

		/// <summary>
		/// Carries out what a protocol asked for: write the next handshake messages, a
		/// ChangeCipherSpec (then the write state changes and Finished follows), an alert; finish
		/// the handshake; or end the connection.
		/// </summary>
		private void doAction(sbyte action)
		{
			Messages msg;
			// Any action without a case here, ACTION_NONE included, does nothing.
			switch (action)
			{
				case ACTION_HNDSHK_WRITE:
					msg = new Messages();
					// Follows the action the handshake returns, so doAction recurses until it
					// reaches an action that has no further step.
					sbyte next = handshake.writeMsg(msg);
					if (msg.getLength() > 0)
					{
						writeMsg(msg);
					}
					doAction(next);
					break;
				case ACTION_CCS_WRITE:
					msg = new Messages();
					changeCipherSpec.writeMsg(msg);
					writeMsg(msg);
					// The ChangeCipherSpec goes out under the old write state. Only after that
					// does the write state switch, so the following handshake write uses the new
					// keys.
					record.changeWriteState(handshake.getKeyBlock(), handshake.getCiphersuite().getCipherSpec(), handshake.getCompressionMethod());
					doAction(ACTION_HNDSHK_WRITE);
					break;
				case ACTION_ALERT_WRITE:
					msg = new Messages();
					sbyte afterAlert = alert.writeMsg(msg);
					if (msg.getLength() > 0)
					{
						writeMsg(msg);
					}
					// These two results end the connection with the alert text. Any other result
					// is carried out like a returned action.
					if (afterAlert == ACTION_EXCEPTION || afterAlert == ACTION_CLOSE_CONNECTION)
					{
						abortConnection(alert.getAlertText(), afterAlert);
					}
					else
					{
						doAction(afterAlert);
					}
					break;
				case ACTION_HNDSHK_FINISH:
					finishHandshake();
					break;
				case ACTION_EXCEPTION:
				case ACTION_CLOSE_CONNECTION:
					abortConnection(alert.getAlertText(), action);
					break;
			}
		}

		/// <summary>
		/// Keeps the session for resumption, tells the listener and lets the waiting reader and
		/// writers go on.
		/// </summary>
		private void finishHandshake()
		{
			SSLSession session = sslSocket.getSession();
			session.setCiphersuite(handshake.getCiphersuite());
			session.setCompressionMethod(handshake.getCompressionMethod());
			session.setLastModified(new java.util.Date());
			session.setIsResumable(SSLSession.IS_RESUMABLE);
			sslSocket.getSessionFactory().saveSession(session);
			// A session of type HNDSHK_RESUMED is reported as SCSS_HDSHK_WITH_SESSION, and any
			// other session as SCSS_HDSHK.
			sslSocket.fireEvent(new SSLHandshakeEvent(this, session, "Handshake finished!", session.getType() == SSLSession.HNDSHK_RESUMED ? SSLHandshakeEvent.SCSS_HDSHK_WITH_SESSION : SSLHandshakeEvent.SCSS_HDSHK));
			Log.println(2, "Handshake finished...");
			// A waiting startHandshake caller opens the ports itself after the notify. When nobody
			// waits, as with a server whose startHandshake returned early, the ports are opened
			// here.
			if (startedHandshake)
			{
				startedHandshake = false;
				ObjectImpl.notify(this);
			}
			else
			{
				sslSocket.getReadPort().open();
				sslSocket.getWritePort().unLock();
			}
		}

		[JavaFlags(0)]
		public virtual SSLSocket getSSLSocket()
		{
			return sslSocket;
		}

		[JavaFlags(0)]
		public virtual bool isStartedHandshake()
		{
			return startedHandshake;
		}

		/// <summary>
		/// The write port is locked before the event fires, so listeners hear of the handshake only
		/// once writes are held. Example: startHandshake passes FIRST_HDSHK or
		/// HDSHK_REINIT_BY_CLIENT_RQ as the code.
		/// </summary>
		[JavaFlags(0)]
		public virtual void lockWritePort(int code)
		{
			sslSocket.getWritePort().@lock();
			SSLHandshakeEvent handshakeEvent = null;
			handshakeEvent = new SSLHandshakeEvent(this, "Beginning Handshake phase!", code);
			sslSocket.fireEvent(handshakeEvent);
		}

		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
