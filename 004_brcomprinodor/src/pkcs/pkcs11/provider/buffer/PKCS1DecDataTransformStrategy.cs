namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS1DecDataTransformStrategy : DataTransformStrategy
	{
		public const int BLOCK_TYPE_01 = 1;
		public const int BLOCK_TYPE_02 = 2;
		
		private int blockType;
		
		public PKCS1DecDataTransformStrategy(int blockType)
		{
			this.blockType = blockType;
		}
		
		/// <summary>
		/// 
		/// @see DataTransformStrategy#transform(byte[])
		/// 
		/// </summary>
		public virtual ByteBufferRef transform(ByteBufferRef buf)
		{
			sbyte[] buffer = buf.getBuffer();
			int offset = buf.getOffset();
			int len = buf.getLen();
			
			if (len < 3)
				throw new TransformException("Message too small:" + len);
			
			// search first 00
			int first0 = firstZero(buffer, offset + 2);
			
			// Requires a leading 0, the expected block type and at least eight padding bytes before
			// the zero separator. With offset 0, the zero must be at index 10 or later.
			if ((buffer[offset] != 0) || (buffer[offset + 1] != blockType) || (first0 < offset + 10))
			{
				throw new TransformException("Wrong block format");
			}
			
			// Returns a view into the same array past the separator. Example: len 20, offset 0,
			// separator at 14 gives offset 15, length 5.
			return new ByteBufferRef(buffer, first0 + 1, len - (first0 + 1 - offset));
		}
		
		/// <summary>
		/// Returns buf.Length when no zero follows pos, which still passes the position check but
		/// yields an empty remainder.
		/// </summary>
		private static int firstZero(sbyte[] buf, int pos)
		{
			for (; pos < buf.Length; pos++)
			{
				if (buf[pos] == 0)
				{
					break;
				}
			}
			return pos;
		}
	}
}
