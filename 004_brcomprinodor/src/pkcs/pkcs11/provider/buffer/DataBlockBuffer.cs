using System;
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	/// <summary> This class receives data...
	/// </summary>
	public class DataBlockBuffer:FilterDataConsumer
	{
		private static readonly Logger log=Logger.getLogger(typeof(DataBlockBuffer));
		private sbyte[] blockBuffer;
		private int pos;
		private bool padMode;
		private PaddingStrategy paddingStrategy;
		
		/// <summary> Creates a buffer that only remove incoming data to
		/// nextConsumer.consume(buf) method on blocks of size
		/// blockSize.
		/// </summary>
		/// <param name="blockSize">block size to use. data is written to nextConsumer in same
		/// size blocks.
		/// </param>
		public DataBlockBuffer(int blockSize, DataConsumer nextConsumer):base(nextConsumer)
		{
			// The check is for info, but forward then logs at debug level.
			if (log.isInfoEnabled())
				log.info("DataBlockBuffer created. blockSize:" + blockSize + " nextConsumer:" + nextConsumer);
			
			blockBuffer = new sbyte[blockSize];
			pos = 0;
		}
		
		public DataBlockBuffer(int blockSize, PaddingStrategy paddingStrategy, bool padMode, DataConsumer nextConsumer):base(nextConsumer)
		{
			if (log.isInfoEnabled())
				log.info("DataBlockBuffer created. blockSize:" + blockSize + " nextConsumer:" + nextConsumer + " paddingStrategy:" + paddingStrategy);
			
			blockBuffer = new sbyte[blockSize];
			this.paddingStrategy = paddingStrategy;
			pos = 0;
			this.padMode = padMode;
		}
		
		/// <summary> Forwards the given block to consumer.
		/// </summary>
		private void  forward(sbyte[] data, int offset, int len)
		{
			if (log.isInfoEnabled())
				log.debug("forwarding :" + len + " bytes");

            // avoid forwarding an empty block.
            if (len == 0)
                return;

            nextConsumer.consume(new ByteBufferRef(data, offset, len));
		}
		
		/// <summary> Consumes the chunk of data pointed by buf. The data chunk is stored inside
		/// this buffer until is detected the buffer overflow. When this happens,
		/// the overflowing data is given to a forwardRequest method that will be used
		/// to write block synchronized data to the consumer object. The remaining
		/// data will be stored for future overflow or flush
		/// </summary>
		/// <param name="dataBuf">a data pointer for data that is to be consumed
		/// </param>
		public override void  consume(ByteBufferRef dataBuf)
		{
			if (log.isInfoEnabled())
				log.info("consuming " + dataBuf);
			sbyte[] buf = dataBuf.getBuffer();
			int offset = dataBuf.getOffset();
			int len = dataBuf.getLen();
			
			if (log.isDebugEnabled())
				log.debug("consume:" + dataBuf);
			
			int nblocks;
			
			// In pad mode a buffer that becomes exactly full is forwarded at once, e.g. block size
			// 8, pos 5, len 3 forwards one full block; otherwise it is held back for flush.
			if (pos + len > blockBuffer.Length || (padMode && pos + len == blockBuffer.Length))
			{
				int overlappingQt = blockBuffer.Length - pos;
				
				//copy overlapping data to block buffer
				
				java.lang.System.arraycopy(buf, offset, blockBuffer, pos, overlappingQt);
				pos = 0;
				forward(blockBuffer, 0, blockBuffer.Length);
				
				//update position and len
				offset += overlappingQt;
				len -= overlappingQt;
				
				//compute number of blocks to be written and the remaining
				nblocks = len / blockBuffer.Length;
				int rest = len - (nblocks * blockBuffer.Length);
				// When decrypting, a final full block is held back so flush can strip padding from
				// it; e.g. block size 8, pos 0, len 24: 8 go out first, 16 remain, nblocks 2
				// becomes 1, and the last 8 stay buffered.
				if (!padMode && rest == 0 && nblocks > 0)
					nblocks += - 1; // remove the last block since it will be used later

                log.debug("nblocks=" + nblocks);
				
				//write
				for (int i = 0; i < nblocks; i++)
				{
					forward(buf, offset, blockBuffer.Length);
					
					offset += blockBuffer.Length;
					len -= blockBuffer.Length;
				}
			}
			
			//store rest in block buffer
			if (len > 0)
			{
				// After the overflow branch pos is 0, so the rest is copied to the start of the
				// block buffer.
				java.lang.System.arraycopy(buf, offset, blockBuffer, pos, len);
				pos += len;
			}
		}
		
		/// <summary> Closes this buffer. This means there is no more data to write to
		/// output sink. All the remaining data is padded if necessary and written
		/// to consumer. After a call to the <code>flush</code> method, is not
		/// possible to use this buffer.
		/// </summary>
		public override void  flush()
		{
			log.info("flush() called");
			
			if (log.isDebugEnabled())
			{
				log.debug("paddingStrategy = " + paddingStrategy + ", padMode = " + padMode);
			}
			
			if (paddingStrategy != null)
			{
				if (padMode == true)
				{
					// Padding always yields a full block, even when pos is 0, so aligned input
					// gains a whole padding block.
					paddingStrategy.fillPadding(blockBuffer, 0, pos, blockBuffer.Length);
					forward(blockBuffer, 0, blockBuffer.Length);
				}
				else
				{
					// This reads the whole block and ignores pos, so it relies on the held-back
					// last block filling the buffer.
					int len = paddingStrategy.removePadding(blockBuffer, 0, blockBuffer.Length);

					log.debug("Tamanho sem o padding: " + len);

					forward(blockBuffer, 0, len);
				}
			}
			else
			{
				log.debug("Pos = " + pos);
				if (pos > 0)
					forward(blockBuffer, 0, pos);
			}
			
			// pos is reset before the downstream flush, so an exception there leaves the buffer
			// empty.
			pos = 0;
			
			nextConsumer.flush();

            log.info("Flush() finished");
		}

        /// <summary>
        /// Writes a multi-line dump with every line prefixed by tab, so it can be nested inside
        /// other dumps.
        /// </summary>
        public virtual void toString(java.lang.StringBuffer sb, System.String tab)
        {
            sb.append(tab + "[DataBlockBuffer\n");
            sb.append(tab + "\tblockBuffer length: " + (blockBuffer == null ? -1 : blockBuffer.Length) + "\n");
            sb.append(tab + "\tblockBuffer position: " + pos + "\n");
            sb.append(tab + "\tpaddingStrategy: " + paddingStrategy + "\n");
            sb.append(tab + "\tpadMode: " + padMode + "\n");
            sb.append(tab + "]");
        }

        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();

            toString(sb, "");

            return sb.ToString();
        }
    }
}
