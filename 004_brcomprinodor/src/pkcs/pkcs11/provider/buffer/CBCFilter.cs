/*
 * Chains blocks in CBC style: each block given to the filter consumer is combined by xor with the
 * oldest queued block, starting with the IV, and the combined block goes to the next consumer. The
 * IV consumer lets another stage add blocks to the same queue, and the filter's next call uses
 * them in the order they arrived. lastBlocks is the shared state, and each filter call removes one
 * entry. So a block must already be queued before each filter call.
 */
using java.util;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class CBCFilter
	{
		private java.util.List lastBlocks;
		private DataConsumer filterConsumer, ivConsumer;
		
		public CBCFilter(DataConsumer nextConsumer, ByteBufferRef iv)
		{
			lastBlocks = new ArrayList();
			ivConsumer = new IvDataConsumer(this);
			filterConsumer = new CBCFilterDataConsumer(this, nextConsumer);
			
			// The IV is the first queued entry, so it is combined with the first data block.
			lastBlocks.add(iv.copy());
		}
		
		public virtual DataConsumer getFilterConsumer()
		{
			return filterConsumer;
		}
		
		public virtual DataConsumer getIvConsumer()
		{
			return ivConsumer;
		}
		
		private class CBCFilterDataConsumer:FilterDataConsumer
		{
			private void  InitBlock(CBCFilter enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
			private CBCFilter enclosingInstance;
			public CBCFilter Enclosing_Instance
			{
				get
				{
					return enclosingInstance;
				}
				
			}
			
			public CBCFilterDataConsumer(CBCFilter enclosingInstance, DataConsumer nextConsumer):base(nextConsumer)
			{
				InitBlock(enclosingInstance);
			}
			
			public override void  consume(ByteBufferRef buf)
			{
				// This takes the oldest entry. The queued buffer, not buf, receives the xor and is
				// the one forwarded.
				ByteBufferRef xorWith = (ByteBufferRef) Enclosing_Instance.lastBlocks.remove(0);
				
				xorWith.xor(buf);
				
				nextConsumer.consume(xorWith);
			}
			
			public override void  flush()
			{
				nextConsumer.flush();
				// Clearing the queue on flush leaves no stale blocks for later calls.
				Enclosing_Instance.lastBlocks.clear();
			}
		}
		
		private class IvDataConsumer:DataConsumer
		{
			public virtual void  consume(ByteBufferRef ivBuf)
			{
				Enclosing_Instance.lastBlocks.add(ivBuf.copy());
			}
			
			public virtual void  flush()
			{
				Enclosing_Instance.lastBlocks.clear();
			}
			private void  InitBlock(CBCFilter enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
			private CBCFilter enclosingInstance;
			public CBCFilter Enclosing_Instance
			{
				get
				{
					return enclosingInstance;
				}
				
			}
			internal IvDataConsumer(CBCFilter enclosingInstance)
			{
				InitBlock(enclosingInstance);
			}
		}
	}
}
