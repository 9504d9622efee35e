/*
 * Base for chain stages, each holding the next consumer, fixed at construction, to which it
 * forwards data and flush.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public abstract class FilterDataConsumer : DataConsumer
	{
		public readonly DataConsumer nextConsumer;
		public abstract void consume(ByteBufferRef buf);
		public abstract void flush();
		
		public FilterDataConsumer(DataConsumer nextConsumer)
		{
			this.nextConsumer = nextConsumer;
		}
	}
}
