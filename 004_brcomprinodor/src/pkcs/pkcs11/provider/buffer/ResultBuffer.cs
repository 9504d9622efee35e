using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{	
	/// <summary> The ResultBuffer is a DataConsumer which will consume ByteBufferRef
	/// objects without copying their contents if possible. A live ByteBufferRef
	/// object can be put the head of the ResultBuffer which will receive
	/// all data on the next consume request. This buffer is after the first
	/// data call reset entirely.
	/// </summary>
	public class ResultBuffer: DataConsumer
	{
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ResultBuffer));
		
		/// <summary> The default allocation size used if no value is given to Constructor
		/// Value is 65536 byte.
		/// </summary>
		public const int DEFAULT_ALLOCATION_SIZE = 64 * 1024;
		
		/// <summary> The default maximum number of hold free buffers used if no value is 
		/// given to Constructor Value is 2.
		/// </summary>
		public const int DEFAULT_MAX_FREE_BUFFERS = 2;
		
		/// <summary>List of cached buffers </summary>
	    private System.Collections.ArrayList buffers;
		

        /// <summary>
        /// Emptied buffers kept for reuse, at most maxFreeBuffers of them.
        /// </summary>
        private System.Collections.ArrayList freeBuffers;

        /// <summary>Allocation size </summary>
		public int allocationSize;
		/// <summary>Reuse up to this number of buffers</summary>
		public int maxFreeBuffers;
		/// <summary>Buffer to be filled up first </summary>
		private ByteBufferRef prefBuffer;
		/// <summary>Total bytes contained in all buffers. </summary>
		private int total;
		
		/// <summary>
		/// Always true; no invariant is checked.
		/// </summary>
		private bool objectInvariants()
		{
			return true;
		}
		
		/// <summary> The newly constructed ResultBuffer uses the DEFAULT_ALLOCATION_SIZE 
		/// and holds DEFAULT_MAX_FREE_BUFFERS
		/// </summary>
		public ResultBuffer():this(DEFAULT_ALLOCATION_SIZE, DEFAULT_MAX_FREE_BUFFERS)
		{
		}
		
		/// <summary> The newly constructed ResultBuffer uses the given allocationSize 
		/// and holds the given number of maxFreeBuffers
		/// </summary>
		public ResultBuffer(int allocationSize, int maxFreeBuffers)
		{
            buffers = new System.Collections.ArrayList();
            freeBuffers = new System.Collections.ArrayList(); ;
			total = 0;
			this.allocationSize = allocationSize;
			this.maxFreeBuffers = maxFreeBuffers;
		}

        /// <summary>
        /// Cached data is first moved into the caller's buffer. The rest of that buffer then
        /// receives the next consumed data directly, without an extra copy.
        /// </summary>
        public virtual void setPrefBuffer(ByteBufferRef prefBuffer)
		{
			ResultBuffer enclosingInstance = this;
            while (buffers.Count > 0 && !prefBuffer.isEmpty())
			{
	            ByteBufferRef buf = (ByteBufferRef) buffers[0];
			    int old = buf.getUsedLen();
				// The cached bytes are the used ones before the free window; those that do not fit in
				// prefBuffer go back to the start of this cache buffer.
				ByteBufferRef data = new ByteBufferRef(buf.getBuffer(), buf.getOffset() - old, old);
				data.transfer(prefBuffer);
				buf.reset();
				buf.consume(data);
				
				// total drops by the number of bytes moved out of this cache buffer.
				total = total - (old - buf.getUsedLen());

				// recycle it
				if (buf.getUsedLen() == 0)
				{
					// A drained head buffer is reset and either kept for reuse or dropped.
					enclosingInstance.releaseBuffer();
				}
			}
			this.prefBuffer = prefBuffer;
		}
		
		private void  releaseBuffer()
		{
            ByteBufferRef buf = (ByteBufferRef)buffers[0]; ;
			buf.reset();
			buffers.RemoveAt(0);
			// Above the limit, released buffers are left for garbage collection.
			if (freeBuffers.Count < maxFreeBuffers)
			{
				freeBuffers.Add(buf);
			}
		}
		
		private ByteBufferRef newCacheBuffer()
		{
            if (freeBuffers.Count > 0)
            {
                ByteBufferRef free = (ByteBufferRef)freeBuffers[0];
                freeBuffers.RemoveAt(0);
                return free;
            }
            else
            {
                sbyte[] buffer = new sbyte[allocationSize];
                return new ByteBufferRef(buffer, 0, buffer.Length);
            }
		}
		
		/// <summary>consume data. the given buffer may be copied</summary>
        public virtual void consume(ByteBufferRef inBuf)
		{
			ResultBuffer enclosingInstance = this;
			if (cat.isDebugEnabled())
				cat.debug("consume:" + inBuf);
			if (inBuf.isEmpty())
				return ;
			// The preferred buffer gets data first and is used for one consume call only.
			if (prefBuffer != null)
				inBuf.transfer(prefBuffer);
			prefBuffer = null;
            while (!inBuf.isEmpty())
            {
                if (buffers.Count == 0)
                {
                    buffers.Add(enclosingInstance.newCacheBuffer());
                }
                ByteBufferRef cacheBuffer = (ByteBufferRef)buffers[buffers.Count - 1];
                // Cache buffers here appear to report free space; when the last one is full, a new
                // one is appended.
                if (cacheBuffer.isEmpty())
                {
                    cacheBuffer = enclosingInstance.newCacheBuffer();
                    buffers.Add(cacheBuffer);
                }
                // total counts only bytes held in cache buffers, not bytes sent to the preferred
                // buffer.
                total += inBuf.transfer(cacheBuffer);
                if (cat.isDebugEnabled())
                    cat.debug("consume: cacheBuffer:" + cacheBuffer);
            }
		}
		
		/// <summary>not being used on this consumer</summary>
        public virtual void flush()
		{
		}
		
		/// <summary> fetches the full size of the buffered data</summary>
		public virtual int getLen()
		{
			return total;
		}
		
		/// <summary>releases the rest of cached data as byte[]</summary>
		public virtual sbyte[] getRest()
		{
			ResultBuffer enclosingInstance = this;
			if (cat.isDebugEnabled())
				cat.debug("getRest(): start total:" + total);
			// The result array is sized by total, so total must match the cached bytes.
			ByteBufferRef result = new ByteBufferRef(total);
			while (buffers.Count > 0)
			{
				ByteBufferRef cacheBuffer =(ByteBufferRef)buffers[0];
				if (cat.isDebugEnabled())
					cat.debug("getRest(): total:" + total + " cacheBuffer:" + cacheBuffer);
				// Each cache buffer is drained in FIFO order; afterwards total is zero and the
				// cache is empty.
				total = total - cacheBuffer.copyUsed(result);
				enclosingInstance.releaseBuffer();
			}
			return result.getBuffer();
		}
		
		/// <summary>This method releases all cached buffers, but keeps a configured
		/// amout of free buffers.
		/// </summary>
		public virtual void reset()
		{
			ResultBuffer enclosingInstance = this;
			// Buffers are recycled as in getRest, but their data is discarded.
			while (buffers.Count > 0)
			{
				enclosingInstance.releaseBuffer();
			}
			total = 0;
		}
	}
}
