/*
 * Keeps a queue of signed bytes in one array: bytes before firstByte have been consumed, and the
 * rest are unread. Both add methods append by building a new array that holds only the unread tail
 * plus the new bytes, so consumed space is dropped on each append. The get methods peek at offsets
 * counted from firstByte and leave the cursor alone. The read methods consume bytes and advance
 * the cursor, and once every byte is consumed the buffer becomes null and contentType goes back to
 * -2. Multi-byte values are decoded most significant byte first.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
    [JavaFlags(0x0020)]
    public partial class Messages 
    {
		/// <summary>
		/// Null when the queue is empty; otherwise the bytes from firstByte to the end are the
		/// unread data.
		/// </summary>
		private sbyte[] buffer;
		/// <summary>
		/// Read cursor: the index in buffer of the next unread byte.
		/// </summary>
		private int firstByte;

		/// <summary>
		/// Reset to -2 whenever the queue empties, so -2 marks a Messages that holds no content.
		/// </summary>
		public sbyte contentType;


        public Messages(sbyte[] buffer, sbyte contentType)
		{
			int len = buffer.Length;
			if (0 > len)
			{
				throw new java.lang.NegativeArraySizeException();
			}
			// The caller's array is copied, so changes the caller makes to it later do not show up
			// here.
			this.buffer = new sbyte[len];
			java.lang.System.arraycopy(buffer, 0, this.buffer, 0, buffer.Length);
			firstByte = 0;
			this.contentType = contentType;
		}


		public Messages()
		{
			buffer = null;
			firstByte = 0;
			// -2 is the same marker that the read methods restore when the queue empties.
			contentType = (sbyte)-2;
		}


		public virtual void @add(sbyte[] buffer)
		{
			
			int len;
			
			// When nothing is unread, the old array is discarded and the new bytes are copied into
			// a fresh one.
			if (this.buffer == null || firstByte == this.buffer.Length)
			{
				len = buffer.Length;
				if (0 > len)
				{
						throw new java.lang.NegativeArraySizeException();
				}
				this.buffer = new sbyte[len];
				java.lang.System.arraycopy(buffer, 0, this.buffer, 0, buffer.Length);
			}
			else
			{
				// Example: a 10-byte buffer with firstByte 6 and 3 new bytes gives len 4 + 3 = 7,
				// with the 4 unread bytes first and the new ones after them.
				len = this.buffer.Length - firstByte + buffer.Length;
				if (0 > len)
				{
						throw new java.lang.NegativeArraySizeException();
				}
				sbyte[] aux = new sbyte[len];
				java.lang.System.arraycopy(this.buffer, firstByte, aux, 0, this.buffer.Length - firstByte);
				java.lang.System.arraycopy(buffer, 0, aux, this.buffer.Length - firstByte, buffer.Length);
				this.buffer = aux;
			}
			// Both branches leave the unread data starting at index 0.
			firstByte = 0;
		}


		public virtual void @add(sbyte b)
		{
			sbyte[] aux = null;
			
			int len;
			if (buffer == null || firstByte == buffer.Length)
			{
				len = 1;
				if (0 > len)
				{
						throw new java.lang.NegativeArraySizeException();
				}
				this.buffer = new sbyte[len];
				buffer[0] = b;
			}
			else
			{
				// The unread tail plus b is copied into a new array one byte longer than the tail.
				len = buffer.Length - firstByte + 1;
				if (0 > len)
				{
						throw new java.lang.NegativeArraySizeException();
				}
				aux = new sbyte[len];
				java.lang.System.arraycopy(buffer, firstByte, aux, 0, buffer.Length - firstByte);
				aux[buffer.Length - firstByte] = b;
				buffer = aux;
			}
			firstByte = 0;
		}


		/// <summary>
		/// Drops the consumed prefix so that firstByte becomes 0, and does nothing when it already
		/// is 0. Every path that empties the queue also resets firstByte to 0, so buffer is
		/// non-null whenever this branch runs.
		/// </summary>
		public virtual void compact()
		{
			sbyte[] aux;
			
			int len;
			if (firstByte != 0)
			{
				len = buffer.Length - firstByte;
				if (0 > len)
				{
						throw new java.lang.NegativeArraySizeException();
				}
				aux = new sbyte[len];
				java.lang.System.arraycopy(buffer, firstByte, aux, 0, buffer.Length - firstByte);
				buffer = aux;
				aux = null;
				firstByte = 0;
			}
		}


		public virtual int getLength()
		{
			
			if (buffer == null)
				return 0;
			// Counts only the unread bytes, not the consumed prefix.
			return buffer.Length - firstByte;
		}


		public virtual sbyte[] getBuffer()
		{
			
			if (buffer == null)
				return null;
			try
			{
				// Passing the whole array length is enough because the two-argument overload clips
				// it to the unread bytes. Offset 0 is always in range here, so the catch does not
				// fire.
				return getBuffer(0, buffer.Length);
			}
			catch (MessageException)
			{
				return null;
			}
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual sbyte[] getBuffer(int off, int length)
		{
			sbyte[] b;
			
			int i = 0;
			if (buffer == null)
				throw new MessageException("Buffer null.");
			// off counts from firstByte. An off equal to the unread length is allowed and returns
			// an empty array.
			if (off < 0 || off + firstByte > buffer.Length)
				throw new MessageException("Index out of Bounds");
			// A length past the end is clipped rather than rejected: with 5 unread bytes, off 2
			// and length 10 return 3 bytes. A negative length reaches the size check and raises
			// NegativeArraySizeException.
			if (length > buffer.Length - (off + firstByte))
				i = buffer.Length - (off + firstByte);
			else
				i = length;
			int len;
			int n;
			len = i;
			if (0 > len)
			{
						throw new java.lang.NegativeArraySizeException();
			}
			b = new sbyte[len];
			for (n = 0; n < i; n++)
				b[n] = buffer[firstByte + off + n];
			return b;
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual sbyte getByte(int off)
		{
			int new_off = firstByte + off;
			if (buffer == null)
				throw new MessageException("Buffer null.");
			// The test new_off < firstByte rejects a negative off; the second test requires one
			// byte at new_off.
			if (new_off < firstByte || new_off + 1 > buffer.Length)
				throw new MessageException("Index out of Bounds");
			return buffer[new_off];
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual short getShort(int off)
		{
			// The unsigned 16-bit value is reinterpreted as signed; for example, bytes FF FE give
			// -2.
			return (short)getChar(off);
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual double getDouble(int off)
		{
			int new_off = firstByte + off;
			if (buffer == null)
				throw new MessageException("Buffer null.");
			// Bounds are checked here, and getLong repeats the same check before its eight bytes
			// are taken as IEEE 754 bits.
			if (new_off < firstByte || new_off + 8 > buffer.Length)
				throw new MessageException("Index out of Bounds");
            return java.lang.Double.longBitsToDouble(getLong(off));
		}


		public virtual sbyte[] readBuffer()
		{
			
			if (buffer == null)
				return null;
			try
			{
				// Consumes everything unread, since the length is clipped inside; an empty queue
				// returns null.
				return readBuffer(0, buffer.Length);
			}
			catch (MessageException)
			{
				return null;
			}
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual sbyte[] readBuffer(int off, int length)
		{
			sbyte[] b;
			
			int i = 0;
			// Unlike getBuffer, a null buffer returns null here instead of throwing.
			if (buffer == null)
				return null;
			if (off < 0 || off + firstByte > buffer.Length)
				throw new MessageException("Index out of Bounds");
			if (off + firstByte + length > buffer.Length)
				i = buffer.Length - (off + firstByte);
			else
				i = length;
			int len;
			int n;
			len = i;
			if (0 > len)
			{
						throw new java.lang.NegativeArraySizeException();
			}
			b = new sbyte[len];
			for (n = 0; n < i; n++)
				b[n] = buffer[firstByte + off + n];
			firstByte = firstByte + i;
			// When the cursor reaches the end, the queue returns to its empty form: buffer null,
			// firstByte 0 and contentType -2.
			if (firstByte >= buffer.Length)
			{
				contentType = (sbyte)-2;
				firstByte = 0;
				buffer = null;
			}
			return b;
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual sbyte readByte()
		{
			if (buffer == null)
				throw new MessageException("Buffer null.");
			if (firstByte + 1 > buffer.Length)
				throw new MessageException("Index out of Bounds");
			sbyte ret = buffer[firstByte];
			firstByte = firstByte + 1;
			if (firstByte >= buffer.Length)
			{
				contentType = (sbyte)-2;
				firstByte = 0;
				buffer = null;
			}
			return ret;
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual short readShort()
		{
			// Makes two readByte calls. If only one byte is unread, the first call consumes it and
			// empties the queue, and then the second call throws.
			return (short)readChar();
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]


		public virtual double readDouble()
		{
			if (buffer == null)
				throw new MessageException("Buffer null.");
			if (firstByte + 8 > buffer.Length)
				throw new MessageException("Index out of Bounds");
			// getLong(0) reads at the current cursor, and the cursor moves only after the value
			// has been decoded.
			double ret = java.lang.Double.longBitsToDouble(getLong(0));
			firstByte = firstByte + 8;
			if (firstByte >= buffer.Length)
			{
				contentType = (sbyte)-2;
				firstByte = 0;
				buffer = null;
			}
            return ret;
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]
		public virtual char getChar(int off)
		{
			int new_off = firstByte + off;
			if (buffer == null)
				throw new MessageException("Buffer null.");
			if (new_off < firstByte || new_off + 2 > buffer.Length)
				throw new MessageException("Index out of Bounds");
			// Masking with 0xff undoes sign extension: bytes 0x12 and 0xF4 give 0x12F4, not a
			// negative value.
			return (char) (((buffer[new_off] & 0xff) << 8) | (buffer[new_off + 1] & 0xff));
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]
		public virtual long getLong(int off)
		{
			int new_off = firstByte + off;
			if (buffer == null)
				throw new MessageException("Buffer null.");
			if (new_off < firstByte || new_off + 8 > buffer.Length)
				throw new MessageException("Index out of Bounds");
			long ret = 0;
			// Shifts in one byte at a time, so the first byte ends up as the most significant.
			for (int n = 0; n < 8; n++)
				ret = (ret << 8) | (long) (buffer[new_off + n] & 0xff);
			return ret;
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]
		public virtual char readChar()
		{
			char ret = (char) (((readByte() & 0xff) << 8));
			return (char) (ret | (readByte() & 0xff));
		}


		[JavaThrownExceptions("1;br/com/prinodor/ssl/MessageException;")]
		public virtual long readLong()
		{
			if (buffer == null)
				throw new MessageException("Buffer null.");
			// This up-front check guarantees that all eight readByte calls succeed, so a short
			// queue fails without consuming anything.
			if (firstByte + 8 > buffer.Length)
				throw new MessageException("Index out of Bounds");
			long ret = 0;
			for (int n = 0; n < 8; n++)
				ret = (ret << 8) | (long) (readByte() & 0xff);
			return ret;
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
