/*
 * Output stream of an SSLSocket that sends application bytes as records through the socket's SSL
 * manager, gated by a four-value state. In START it either passes bytes straight to the TCP
 * stream, when enableTransmitionBeforeHandshake is set, or refuses them. lock moves to CLOSED,
 * where writers block in wait until unLock (OPENED) or closeConnection (CLOSE_CONNECTION) calls
 * notifyAll, and in CLOSE_CONNECTION every write fails. With a buffer size above 0 set through
 * setBufferSize, bytes gather in buffer and leave in bufferLength-sized records through flush;
 * with 0, each write call becomes its own record.
 */
namespace br.com.prinodor.ssl
{
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using java.io;
	using java.lang;
	using System.Runtime.CompilerServices;
	
	[JavaFlags(32)]
	public class WritePort : OutputStream
	{
		private const sbyte START = (sbyte) - 1;
		private const sbyte OPENED = (sbyte) 0;
		private const sbyte CLOSED = (sbyte) 1;
		private const sbyte CLOSE_CONNECTION = (sbyte) 2;
		/// <summary>
		/// Starts as START; after construction only lock, unLock and closeConnection change it.
		/// </summary>
		private sbyte state;
		/// <summary>
		/// 0 means unbuffered; buffered counts the bytes held in buffer, from 0 up to bufferLength.
		/// </summary>
		private int bufferLength;
		private sbyte[] buffer;
		private int buffered;
		private SSLSocket sslSocket;
		
		[JavaFlags(0)]
		public WritePort(SSLSocket sslSocket)
		{
			this.sslSocket = sslSocket;
			this.state = START;
			Log.println(4, "Writing Port initialized...");
		}
		
		[MethodImpl(MethodImplOptions.Synchronized), JavaThrownExceptions("1;java/io/IOException;")]
		public  override void  write(int b)
		{
			sbyte[] data = null;

			if(state == CLOSE_CONNECTION)
			{
				Log.println(4, "WritePort writing - connection closed");
				throw new IOException("Socket write failed");
			}
			else if(state==START)
			{
				if (sslSocket.enableTransmitionBeforeHandshake)
				{
					Log.println(4, "WritePort writing - cleartext");
					sslSocket.getTCPOutputStream().write(b);
				}
				else
				{
					Log.println(4, "WritePort writing - port closed");
					throw new IOException("Forbidded writing. Execute startHandshake() first!");
				}
			}
			else 
			{
				if(state == CLOSED)
				{
					try
					{
						Log.println(4, "WritePort writing suspended - Waiting Handshake finalization");
						// wait releases this monitor while blocked. It is woken by unLock or
						// closeConnection, both of which call notifyAll.
						ObjectImpl.wait(this);
					}
					catch (InterruptedException e)
					{
						throw new IOException(e.getMessage());
					}
				}
	
				if(bufferLength > 0)
				{
					buffer[buffered] = (sbyte) b;
					buffered++;
					if(buffered == bufferLength)
						flush();
				}
				else
				{
					
					// Unbuffered: the single byte becomes a one-byte record with content type 23,
					// the type every record this class sends through writeMsg carries.
					Messages messages = new Messages();
					int len_0 = 1;
					if (len_0 >= 0)
					{
					}
					else
						throw new NegativeArraySizeException();
					data = new sbyte[len_0];
					data[0] = (sbyte) b;
					messages.add(data);
					messages.contentType = 23;
					Log.println(2, new StringBuffer().append("WritePort writing : ").append(messages.getBuffer().Length).append(" bytes").ToString());
					sslSocket.getSSLManager().writeMsg(messages);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized), JavaThrownExceptions("1;java/io/IOException;")]
		public  override void  write(sbyte[] b)
		{
			if(b == null)
				throw new IOException("Cannot write a null buffer !");
			
			write(b, 0, b.Length);
		}
		
		[MethodImpl(MethodImplOptions.Synchronized), JavaThrownExceptions("1;java/io/IOException;")]
		public  override void  write(sbyte[] b, int off, int len)
		{
			sbyte[] data = null;
			int aux = 0;
			
			// Null or negative arguments return silently instead of throwing.
			if (b == null || off < 0 || len < 0)
				return;
			
			if(state == CLOSE_CONNECTION)
			{
				Log.println(4, "WritePort writing - connection closed");
				throw new IOException("Socket write failed");
			}
			else if(state == START)
				if (sslSocket.enableTransmitionBeforeHandshake)
				{
					Log.println(4, "WritePort writing - cleartext");
					sslSocket.getTCPOutputStream().write(b, off, len);
				}
				else
				{
					Log.println(4, "WritePort writing - Port closed");
					throw new IOException("Forbidded writing. Execute startHandshake() first!");
				}
			else 
			{
				if(state == CLOSED)
				{
					try
					{
						Log.println(4, "WritePort writing suspended - Waiting Handshake finalization");
						ObjectImpl.wait(this);
					}
					catch (InterruptedException e)
					{
						throw new IOException(e.getMessage());
					}
				}

				// Clamps len so copies never read past the end of b: off 8 and len 10 on a 12-byte
				// array send 4 bytes.
				len = b.Length-off>=len?len:b.Length-off;
	
				if(bufferLength > 0)
				{
					// Worked case with bufferLength 8, buffered 5 and len 20: 3 bytes fill the
					// buffer and flush, the loop sends two full 8-byte records leaving aux at 1,
					// and that byte starts the next buffer, so buffered ends at 1.
					if(buffered + len >= bufferLength)
					{
						if(buffered + len == bufferLength)
						{
							System.arraycopy((object) b, off, (object) buffer, buffered, len);
							buffered = bufferLength;
							flush();
						}
						else
						{
							aux = len;
							System.arraycopy((object) b, off, (object) buffer, buffered, buffer.Length-buffered);
							aux -= buffer.Length-buffered;
							off += buffer.Length-buffered;
							buffered = bufferLength;
							flush();
							while(aux >= bufferLength)
							{
								System.arraycopy((object) b, off, (object) buffer, 0, bufferLength);
								off += bufferLength;
								aux -= bufferLength;
								buffered = bufferLength;
								flush();
							}
							if(aux > 0)
							{
								System.arraycopy((object) b, off, (object) buffer, 0, aux);
								buffered = aux;
							}
							else
								buffered = 0;
						}
					}
					else
					{
						System.arraycopy((object) b, off, (object) buffer, buffered, len);
						buffered += len;
					}
				}
				else
				{
					Messages messages = new Messages();
					int len_0 = len;
					if (len_0 >= 0)
					{
					}
					else
						throw new NegativeArraySizeException();
					data = new sbyte[len_0];
					// Given the clamp above, len equals b.Length only when off is 0, so the
					// caller's whole array is added without copying.
					if (len != b.Length)
					{
						System.arraycopy((object) b, off, (object) data, 0, len);
						messages.add(data);
					}
					else
						messages.add(b);
					messages.contentType = 23;
					Log.println(2, new StringBuffer().append("WritePort writing: ").append(messages.getBuffer().Length).append(" bytes").ToString());
					sslSocket.getSSLManager().writeMsg(messages);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized), JavaFlags(32)]
		public virtual void  unLock()
		{
			state = OPENED;
			Log.println(4, "WritePort writing resumed...");
			ObjectImpl.notifyAll(this);
		}
		
		/// <summary>
		/// Holds writers back; unlike unLock and closeConnection it wakes nobody.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized), JavaFlags(32)]
		public virtual void  @lock()
		{
			state = CLOSED;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized), JavaFlags(32)]
		public virtual void  closeConnection()
		{
			state = CLOSE_CONNECTION;
			Log.println(4, "WritePort sinalization - connection closed");
			ObjectImpl.notifyAll(this);
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public  override void  close()
		{
			// Flushes buffered bytes, then passes a record with content type -1 holding bytes 5
			// and 42 and the text "Connection closed !" to readMsg, the manager's read side, not
			// writeMsg, before closing the base stream.
			flush();

			Messages messages = new Messages();
			messages.contentType = -1;
			messages.add((sbyte) 5);
			messages.add((sbyte) 42);
			messages.add(StringImpl.getBytes("Connection closed !"));
			sslSocket.getSSLManager().readMsg(messages);
			base.close();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized), JavaFlags(32)]
		public virtual void  setBufferSize(int size)
		{
			// Pending bytes are flushed under the old size first. A flush failure is only logged,
			// and the buffer is still replaced and buffered reset to 0. Size 0 turns buffering
			// off; a negative size throws NegativeArraySizeException.
			if(buffered > 0)
			{
				try
				{
					flush();
				}
				catch (IOException e)
				{
					Log.println(256, new StringBuffer().append("Error flushing WriteOort: ").append(e.getMessage()).ToString());
				}
			}
			
			bufferLength = size;
			int len_2 = bufferLength;
			if (len_2 >= 0)
			{
			}
			else
				throw new NegativeArraySizeException();
			buffer = new sbyte[len_2];
			buffered = 0;
		}
		
		[JavaFlags(0)]
		public virtual int getBufferSize()
		{
			return bufferLength;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized), JavaThrownExceptions("1;java/io/IOException;")]
		public  override void  flush()
		{
			sbyte[] data=null;

			// A full buffer is passed as is; a partial one is copied into an array of exactly
			// buffered bytes so the record carries no unused tail. buffered is reset only after
			// writeMsg returns.
			if(buffered >0)
			{
				Messages messages = new Messages();
				if(buffered == bufferLength)
					data = buffer;
				else
				{
					int len_0 = buffered;
					if (len_0 >= 0)
					{
					}
					else
						throw new NegativeArraySizeException();
					data = new sbyte[len_0];
					System.arraycopy((object) buffer, 0, (object) data, 0, buffered);
				}
				messages.add(data);
				messages.contentType = 23;
				Log.println(2, new StringBuffer().append("WritePort buffer flushed: ").append(messages.getBuffer().Length).append(" bytes").ToString());
				sslSocket.getSSLManager().writeMsg(messages);
				buffered = 0;
			}
		}

		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public  override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
