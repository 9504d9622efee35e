/*
 * Adds and strips padding in which every pad byte holds the pad length, logging each call through
 * log4j.
 */
using org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCSPadStrategy : PaddingStrategy
	{
		private static readonly Category cat = Category.getInstance(typeof (PKCSPadStrategy));

		/// <summary>
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="offset"></param>
		/// <param name="usedLen"></param>
		/// <param name="blockLen"></param>
		public virtual void fillPadding(sbyte[] buffer, int offset, int usedLen, int blockLen)
		{
			//calculate byte to fill:
			sbyte paddingLen = (sbyte) (blockLen - usedLen);
			// Example: blockLen 8 and usedLen 5 write the value 3 into positions 5, 6 and 7 after
			// offset.
			for (int i = usedLen; i < blockLen; i++)
			{
				buffer[offset + i] = paddingLen;
			}
			cat.debug("filled padding on block of " + blockLen + " bytes");
		}

		/// <summary>
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="offset"></param>
		/// <param name="len"></param>
		/// <returns></returns>
		public virtual int removePadding(sbyte[] buffer, int offset, int len)

		{
			cat.info("removing padding from block of " + len + " bytes");
			// The mask turns the signed last byte into a value from 0 to 255 before it is used as
			// a length.
			int padLen = buffer[offset + len - 1] & 0xFF;
			if (padLen > len)
			{
				throw new PaddingException("Invalid PKCS padding");
			}
			int paddingStart = offset + len - padLen;
			for (int i = 0; i < padLen; i++)
			{
				if ((buffer[paddingStart + i] & 0xFF) != padLen)
				{
					throw new PaddingException("Invalid PKCS padding");
				}
			}
			// All padLen trailing bytes matched, so the data length is len minus padLen.
			return len - padLen;
		}
	}
}
