/*
 * Filter stage that passes each chunk through a DataTransformStrategy and hands the returned
 * buffer, not the input, to the next consumer. Flush only passes on, so the strategy is never told
 * the stream ended.
 */
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class DataTransformFilter:FilterDataConsumer
	{
		private readonly DataTransformStrategy transformer;
		private static readonly Category cat=Category.getInstance(typeof(DataTransformFilter));
		
		public DataTransformFilter(DataTransformStrategy transformer, DataConsumer nextConsumer):base(nextConsumer)
		{
			this.transformer = transformer;
		}
		
		public override void  consume(ByteBufferRef data)
		{
			if (cat.isDebugEnabled()) cat.debug("consume:" + data);
			ByteBufferRef transformed = transformer.transform(data);
			if (cat.isDebugEnabled()) cat.debug("transformed into:" + transformed);
			nextConsumer.consume(transformed);
		}
		
		public override void  flush()
		{
			nextConsumer.flush();
		}
	}
}
