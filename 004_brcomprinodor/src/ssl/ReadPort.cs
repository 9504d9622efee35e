/*
 * Acts as an InputStream whose bytes are pushed in by other code through add and pulled out by
 * read, with both sides meeting on this object's monitor. A reader that finds no data in the
 * OPENED state waits on the monitor. It is woken by add, closeConnection or addException through
 * notify, or by a Timer started before each wait; the Timer sets INT_IO_EXCEPTION, which makes
 * read throw InterruptedIOException. Until open is called the port stays in START, and reads
 * either go straight to the plain TCP stream, when the socket allows that, or fail. After a close
 * or an error, queued bytes are still handed out before end of stream or the stored error is
 * reported.
 */
using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
    [JavaFlags(0x0020)]
    public class ReadPort : java.io.InputStream
	{

		public const sbyte CLOSE_CONNECTION = -1;

		public const sbyte START = 0;

		public const sbyte OPENED = 1;

		/// <summary>
		/// Set by addException. Once the queued bytes run out, read throws an IOException carrying
		/// error_msg.
		/// </summary>
		public const sbyte IOEXCEPTION = 2;

		/// <summary>
		/// Set only by the timer callback. read turns it back into OPENED and throws
		/// InterruptedIOException.
		/// </summary>
		public const sbyte INT_IO_EXCEPTION = 3;

		private sbyte state;
		/// <summary>
		/// Initial array size. It is also the spare room added when add grows the array, and the
		/// size add shrinks back to.
		/// </summary>
		private int bufferIniSize;
		private sbyte[] buffer;
		private int firstByte;
		private SSLSocket sslSocket;
		/// <summary>
		/// The unread bytes are buffer[firstByte] up to, but not including, buffer[firstByte +
		/// availableBytes].
		/// </summary>
		private int availableBytes;
		private string error_msg;
		private br.com.prinodor.misc.Timer timer;


		public ReadPort(SSLSocket sslSocket)
            : this(sslSocket, 4096)
		{
		}


        public ReadPort(SSLSocket sslSocket, int bufferIniSize)
		{
			this.sslSocket = sslSocket;
			this.bufferIniSize = bufferIniSize;

			// The listener is registered once here; each wait restarts the same timer.
			timer = new br.com.prinodor.misc.Timer();
			timer.addActionListener(new TimeoutObserver(this));

			int len = bufferIniSize;
			if (0 > len)
			{
						throw new java.lang.NegativeArraySizeException();
			}
			this.buffer = new sbyte[len];
			firstByte = 0;
			availableBytes = 0;
			state = START;
			Log.println(4, "Secure Read Port initialized...");
		}


        [JavaThrownExceptions("1;java/io/IOException;")]


		public override int available()
		{
			// Returns only the queued count and never blocks.
			return availableBytes;
		}


		[JavaThrownExceptions("1;java/io/IOException;")]
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public override int read()
		{
			// The switch is re-evaluated on each pass, because the state may have changed while
			// the thread was waiting.
			for (; ; )
			{
				byte b;
				switch ((int)state)
				{
					case (int)IOEXCEPTION:
						if (availableBytes == 0)
						{
							Log.println(4, "ReadPort reading - SSLSocket error");
							throw new java.io.IOException(error_msg);
						}
						// With bytes still queued, the error state behaves like a closed
						// connection until those bytes are drained.
						goto case CLOSE_CONNECTION;
					case (int)CLOSE_CONNECTION:
						if (availableBytes == 0)
						{
							firstByte = 0;
							availableBytes = 0;
							Log.println(4, "ReadPort reading (Empty) - Connection closed");
							return -1;
						}
                        // Returns the byte's bits as a value from 0 to 255, so a byte of -1 comes
                        // back as 255 and cannot be mistaken for end of stream.
                        b = unchecked((byte)buffer[firstByte]);
						firstByte = firstByte + 1;
						availableBytes = availableBytes - 1;
						return b;

					case (int)START:
						if (sslSocket.enableTransmitionBeforeHandshake)
						{
							Log.println(4, "ReadPort reading - cleartext");
							// Cleartext reads bypass the buffer and the timer entirely.
							return sslSocket.getTCPInputStream().read();
						}
						Log.println(4, "ReadPort reading - ReadPort closed");
						throw new java.io.IOException("Forbidded reading. Execute startHandshake() first!");
					case (int)OPENED:
						if (availableBytes <= 0)
						{
							Log.println(4, "ReadPort reading suspended - Waiting for data");
							// waiting releases the monitor inside wait, which lets add or the
							// timer get in and wake this thread.
							waiting();
							if (state == INT_IO_EXCEPTION)
							{
								// Setting the state back to OPENED lets the next read wait again
								// after a timeout.
								state = OPENED;
								Log.println(4, "ReadPort timeout");
								java.io.InterruptedIOException ioe = new java.io.InterruptedIOException("Timeout lendo InputStream");
								ioe.bytesTransferred = 0;
								throw ioe;
							}
							Log.println(4, "ReadPort reading resumed...");
						}
						else
						{
							availableBytes--;
                            b = unchecked((byte)buffer[firstByte]);
							firstByte++;
							Log.println(4, "Byte read. Available: " + availableBytes);
							return b;
						}
						// Returns to the switch, which now finds data, a closed or failed state,
						// or still nothing, in which case it waits again.
						break;

				}
			}
		}


		[JavaThrownExceptions("1;java/io/IOException;")]
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public override int read(sbyte[] b)
		{
			if (b == null)
				throw new java.io.IOException("Cannot fill a null buffer !");
			return read(b, 0, b.Length);
		}


		[JavaThrownExceptions("1;java/io/IOException;")]
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public override int read(sbyte[] b, int off, int len)
		{
			int bytesRead = 0;
			// Caps the request at the room left in b after off: b of length 10, off 8 and len 5
			// give 2.
			int bytesToRead = b.Length - off >= len ? len : b.Length - off;
			for (; ; )
			{
				switch ((int)state)
				{
					case (int)IOEXCEPTION:
						if (availableBytes == 0)
						{
							Log.println(4, "ReadPort reading - SSLSocket error");
							throw new java.io.IOException(error_msg);
						}
						goto case CLOSE_CONNECTION;
					case (int)CLOSE_CONNECTION:
						if (availableBytes == 0)
						{
							Log.println(4, "ReadPort reading (Empty) - Connection closed");
							return -1;
						}

						// Returns at most what is queued and does not block to fill the whole
						// request.
						if (availableBytes < bytesToRead)
							bytesToRead = availableBytes;

						java.lang.System.arraycopy(buffer, firstByte, b, off, bytesToRead);
						bytesRead = bytesToRead;
						firstByte = firstByte + bytesRead;
						availableBytes = availableBytes - bytesRead;
						Log.println(4, "ReadPort reading: " + bytesToRead);
						return bytesRead;

					case (int)START:
						if (sslSocket.enableTransmitionBeforeHandshake)
						{
							Log.println(4, "ReadPort reading - cleartext");
							return sslSocket.getTCPInputStream().read(b, off, bytesToRead);
						}
						Log.println(4, "ReadPort reading - ReadPort closed");
						throw new java.io.IOException("Forbidded reading. Execute startHandshake() first!");
					case (int)OPENED:
						// Waits until data arrives or the state leaves OPENED; a wake-up with
						// nothing queued leads to another wait.
						while (state == OPENED && availableBytes == 0)
						{
							Log.println(4, "ReadPort reading suspended - Waiting for data");
							waiting();
							if (state == INT_IO_EXCEPTION)
							{
								state = OPENED;
								Log.println(4, "ReadPort timeout");
								java.io.InterruptedIOException ioe = new java.io.InterruptedIOException("Timeout lendo InputStream");
								ioe.bytesTransferred = 0;
								throw ioe;
							}
							Log.println(4, "ReadPort reading resumed");
						}
						// If the state changed during the wait, the outer loop sends control to
						// the closed or error case instead.
						if (state == OPENED)
						{
							if (availableBytes < bytesToRead)
								bytesToRead = availableBytes;

							java.lang.System.arraycopy(buffer, firstByte, b, off, bytesToRead);
							bytesRead = bytesToRead;
							firstByte = firstByte + bytesRead;
							availableBytes = availableBytes - bytesRead;
							Log.println(4, "ReadPort reading: " + bytesToRead);
							return bytesRead;
						}

						break;

				}
			}
		}


        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        [JavaFlags(0x20)]

		public virtual void add(sbyte[] b)
		{
			// i is where the new bytes will go, just past the unread data.
			int i = firstByte + availableBytes;

			// There is not enough room at the tail, so the code checks whether moving the unread
			// data to index 0 would make room.
			if (b.Length > buffer.Length - i)
			{
				i = availableBytes;
				if (b.Length > buffer.Length - i)
				{
					
					int len;
					sbyte[] @new;
					// Grows the array to hold the unread and new bytes plus bufferIniSize spare:
					// 100 unread, 5000 new and 4096 initial give 9196.
					len = availableBytes + b.Length + bufferIniSize;
					if (0 > len)
					{
						throw new java.lang.NegativeArraySizeException();
					}
					@new = new sbyte[len];
					java.lang.System.arraycopy(buffer, firstByte, @new, 0, availableBytes);
					buffer = @new;
					firstByte = 0;
				}
				else
				{
					// If the data fits in half the initial size, a fresh array of bufferIniSize
					// replaces a larger one. Otherwise the unread data is shifted down in place.
					if (availableBytes + b.Length <= bufferIniSize / 2)
					{
						
						int len;
						len = bufferIniSize;
						if (0 > len)
						{
						throw new java.lang.NegativeArraySizeException();
						}
						sbyte[] new1 = new sbyte[len];
						java.lang.System.arraycopy(buffer, firstByte, new1, 0, availableBytes);
						buffer = new1;
					}
					else
						java.lang.System.arraycopy(buffer, firstByte, buffer, 0, availableBytes);

					firstByte = 0;
				}
			}

			// In both moving branches, i was set to availableBytes, which is the end of the data
			// once firstByte has been reset to 0.
			java.lang.System.arraycopy(b, 0, buffer, i, b.Length);
			availableBytes += b.Length;
			Log.println(4, "Writing data in the ReadPort: " + availableBytes );
			// Wakes one waiting reader and stops the timer.
			notifing();
		}


        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        [JavaFlags(0x20)]

		public virtual void addException(sbyte[] b)
		{
			// A closed connection is final, and a later error does not replace it.
			if (state == CLOSE_CONNECTION)
				return;
			state = IOEXCEPTION;
			Log.println(4, "ReadPort sinalization - SSLSocket error");
			// The error text arrives as bytes and is turned into the message that read will throw.
			error_msg = StringImpl.createString(b);
			notifing();
            timer.destroy();
		}


        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        [JavaFlags(0x20)]

		public virtual void closeConnection()
		{
			state = CLOSE_CONNECTION;
			Log.println(4, "ReadPort sinalization - connection closed");
			notifing();
            timer.destroy();
        }


        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        [JavaFlags(0x20)]

		public virtual void open()
		{
			// Switches reads from the START behaviour to the buffered one. It does not wake a
			// waiting reader.
			state = OPENED;
		}


		public virtual void setTimeout(int timeout)
		{
			// Every blocking read starts this same timer, so the delay applies to each wait.
			timer.setDelay(timeout);
		}


        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        [JavaThrownExceptions("1;java/io/IOException;")]

		private void waiting()
		{
			try
			{
				// The timer is started while this thread still holds the monitor. Its callback
				// reaches notify only through the synchronized notifing, so that notify cannot run
				// before wait has released the monitor.
				timer.start();
				ObjectImpl.wait(this);
			}
			catch (java.lang.InterruptedException ie)
			{
				// An interrupt becomes the IOEXCEPTION state with the interrupt's message, and
				// read reports it as an IOException once the queue is empty.
				error_msg = ie.getMessage();
				state = IOEXCEPTION;
			}
		}

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
		private void notifing()
		{
			// timer.stop runs on every notify, whether the cause is new data, a close, an error or
			// the timeout itself.
			timer.stop();
			ObjectImpl.notify(this);
		}


		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]

		public override object MemberwiseClone()
		{
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
		
		
		[JavaFlags(0x408001)]

		public override string ToString()
		{
            return ObjectImpl.jloToString(this);
        }


		[Inner]
        [JavaInterfaces("1;java/awt/event/ActionListener;")]
		[JavaFlags(0x22)]
		private class TimeoutObserver : java.awt.@event.ActionListener
		{
			private ReadPort readPort;

			public virtual void actionPerformed(java.awt.@event.ActionEvent e)
			{
				// A closed or failed port keeps its state; otherwise the timeout is flagged as
				// INT_IO_EXCEPTION for the waiting read to find.
				if (readPort.state != ReadPort.CLOSE_CONNECTION && readPort.state != ReadPort.IOEXCEPTION)
					readPort.state = ReadPort.INT_IO_EXCEPTION;

				readPort.notifing();
			}

			[JavaFlags(0x0002)]
			public TimeoutObserver(ReadPort readPort)
			{
				this.readPort = readPort;
				ObjectImpl.getClass(readPort);
			}
		
		
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(0x408004)]

			public virtual object MemberwiseClone()
			{
	            ObjectImpl.clone(this);
	            return base.MemberwiseClone();
	        }
			
			
			[JavaFlags(0x408001)]

			public override string ToString()
			{
	            return ObjectImpl.jloToString(this);
	        }
		}
	}
}
