/*
 * Queues byte arrays and hands their bytes out in order, as a first-in, first-out byte stream.
 * Each queued array is wrapped in a Buffer that keeps its own read position, and bufSize holds the
 * total of unread bytes across all of them. Writers call addBuffer or addBufferCopy, and readers
 * drain with readBuffer or readRest, which drop arrays once they are used up. Empty arrays are
 * never queued, so every Buffer in the list has unread bytes.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	public class BufferList
	{
		private class Buffer
		{
			private int pos;
			private sbyte[] buffer;

            public Buffer(sbyte[] buffer, int pos)
			{
				this.pos = pos;
				this.buffer = buffer;
			}

			public virtual System.Object MemberwiseClone()
			{
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
		    }
			
			/// <returns> Actuall number of bytes copied
			/// </returns>
			public virtual int get(sbyte[] @out, int offset, int len)
			{
				// A zero-length read from a used-up array returns 0. Otherwise len is clamped to
				// the unread bytes: at pos 6 of a 10-byte array with len 8, it copies 4 bytes and
				// moves pos to 10.
				if (len == 0 && (pos >= buffer.Length))
					return 0;
				
				if (len > buffer.Length - pos)
					len = buffer.Length - pos;
				SupportClass.ArraycopyPrimitive(buffer, pos, @out, offset, len);
				pos += len;
				return len;
			}
			
			public virtual int getRest()
			{
				return buffer.Length - pos;
			}
			
			public virtual bool isEmpty()
			{
				return getRest() > 0?false:true;
			}
			
			public virtual int getPos()
			{
				return pos;
			}
			
			public virtual sbyte[] getBuf()
			{
				return buffer;
			}
			
			override public System.String ToString()
			{
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
		
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.misc.Base64));
		
        private java.util.List bufferList;
		/// <summary>
		/// Sum of the unread bytes in all queued buffers. addBuffer grows it, and readBuffer and
		/// reset shrink it.
		/// </summary>
		private int bufSize;
		
		public virtual int getBufferSize()
		{
			return bufSize;
		}
		
		public virtual void  reset()
		{
			this.bufferList.clear();
			this.bufSize = 0;
		}
		
		/// <summary>
		/// Copies the range first so the caller may reuse buf afterwards. A zero length adds
		/// nothing.
		/// </summary>
		public virtual void  addBufferCopy(sbyte[] buf, int offset, int len)
		{
			cat.debug("addBuffer: len=" + len + " bufSize=" + bufSize);
			
			if (len == 0)
				return ;
			
			sbyte[] copiedBuffer = new sbyte[len];
			SupportClass.ArraycopyPrimitive(buf, offset, copiedBuffer, 0, len);
			
			addBuffer(copiedBuffer, 0);
			
			cat.debug("addBuffer: ending bufSize=" + bufSize);
		}
		
		
		/// <summary>
		/// Stores buf by reference starting at pos, so later changes to that array show up in
		/// reads. A pos at or past the end queues nothing.
		/// </summary>
		public virtual void  addBuffer(sbyte[] buf, int pos)
		{
			cat.debug("addBuffer buf.length=" + buf.Length + " pos=" + pos + " length=" + (buf.Length - pos) + " bufSize=" + bufSize);
			
			if (pos >= buf.Length)
				return ;
			bufferList.add(new Buffer(buf, pos));
			bufSize += buf.Length - pos;
			cat.debug("addBuffer: ending bufSize=" + bufSize);
		}
		
		public virtual int readBuffer(sbyte[] @out, int offset, int len)
		{
			cat.debug("readBuffer: start out.length=" + @out.Length + " offset=" + offset + " len=" + len + " bufferSize=" + bufSize);
			
			if (len == 0)
				return 0;
			int total = 0;
			cat.debug("readBuffer: bufferList.size()=" + bufferList.size());
			// Takes bytes from the head buffer until len is met or the queue is empty. Example:
			// with buffers of 3 and 5 bytes and len 4, the first buffer gives 3 bytes and is
			// removed, and the second gives 1 and stays with pos 1. The total is 4, and bufSize
			// goes from 8 to 4.
			while (bufferList.size() > 0 && len > 0)
			{
				Buffer buf = ((Buffer) bufferList.get(0));
				int rc = buf.get(@out, offset, len);
				cat.debug("readBuffer: extracted " + rc + " bytes of" + buf.getRest());
				len -= rc;
				offset += rc;
				total += rc;
				if (buf.isEmpty())
				{
					cat.debug("readBuffer: removing empty buffer");
					bufferList.remove(0);
				}
			}
			bufSize -= total;
			cat.debug("readBuffer: result=" + total + " bufSize=" + bufSize);
			return total;
		}

        public virtual sbyte[] readRest()
        {
            if (bufferList.size() == 0)
                return new sbyte[0];
            
            // A single buffer that has not been read from is returned as the stored array itself,
            // with no copy, and the list is emptied. In every other case the remaining bytes are
            // copied into a new array of bufSize bytes.
            if (bufferList.size() == 1)
            {
                Buffer buf = (Buffer)bufferList.get(0);
                if (buf.getPos() == 0)
                {
                    bufferList.clear();
                    bufSize = 0;
                    return buf.getBuf();
                }
            }

            sbyte[] rc = new sbyte[bufSize];
            readBuffer(rc, 0, rc.Length);
            return rc;
        }
        public BufferList()
		{
			bufferList = new java.util.LinkedList();
			bufSize = 0;
		}
		
		public virtual System.Object MemberwiseClone()
		{
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
		
		override public System.String ToString()
		{
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
