/*
 * Builds an array of size bytes from java.security.SecureRandom and can put a 4-byte big-endian
 * count of seconds since 1970 in front of them. getNumber hands the array out. With timeStamp set,
 * the array is size + 4 bytes long: bytes 0 to 3 hold the time and the random bytes start at index
 * 4.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	[JavaFlags(0x0030)]
	sealed public partial class Random 
	{

		public Random(int size, bool timeStamp)
		{
			sbyte[] aux1;
			sbyte[] timeBuf;
			int i = 0;
			java.security.SecureRandom rnd = new java.security.SecureRandom();
			
			int len;
			len = size;
			if (0 > len)
			{
						throw new java.lang.NegativeArraySizeException();
			}
			aux1 = new sbyte[len];
			rnd.nextBytes(aux1);
			if (!timeStamp)
			{
				len = size;
				if (0 > len)
				{
						throw new java.lang.NegativeArraySizeException();
				}
				this.number = new sbyte[len];
			}
			else
			{
				timeBuf = this.getTimeInBytes();
				len = size + 4;
				if (0 > len)
				{
						throw new java.lang.NegativeArraySizeException();
				}
				this.number = new sbyte[len];
				for (i = 0; i < 4; i++)
					this.number[i] = timeBuf[i];
				// i becomes the start offset of the random bytes: 0 without a time stamp and 4
				// with one.
				i = 4;
			}
			for (int k = 0; k < aux1.Length; k++)
				this.number[k + i] = aux1[k];
		}

		/// <summary> gmt_unix_time: seconds since 1970 as 4 bytes, most significant first.
		/// </summary>
		private sbyte[] getTimeInBytes()
		{
			long seconds = java.lang.System.currentTimeMillis() / 1000;
			sbyte[] time = new sbyte[4];
			for (int i = 0; i < 4; i++)
				time[i] = (sbyte) (seconds >> ((3 - i) * 8));
			return time;
		}

		public sbyte[] getNumber()
		{
			// Returns the internal array itself rather than a copy, so a caller can change it.
			return number;
		}
		
		private sbyte[] number;

		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]

		public object MemberwiseClone()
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
