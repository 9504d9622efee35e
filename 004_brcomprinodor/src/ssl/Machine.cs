/*
 * Holds one signed-byte state value, which the constructor sets to START, along with the named
 * codes it can take. The CL and SRV series share the values 1 to 14, so a stored value alone does
 * not show which series it came from. The two change-cipher-spec codes are 21 and 22, the error
 * codes run from 31 to 42, and FINISH is -1.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
    [JavaFlags(0x20)]
    public class Machine 
    {
		public Machine()
		{
			state = START;
		}
		public const sbyte START = 0;
		public const sbyte CL1 = 1;
		public const sbyte CL2 = 2;
		public const sbyte CL3 = 3;
		public const sbyte CL4 = 4;
		public const sbyte CL5 = 5;
		public const sbyte CL6 = 6;
		public const sbyte CL7 = 7;
		public const sbyte CL8 = 8;
		public const sbyte CL9 = 9;
		public const sbyte CL10 = 10;
		public const sbyte CL11 = 11;
		public const sbyte CL12 = 12;
		public const sbyte CL13 = 13;
		public const sbyte CL14 = 14;
		/// <summary>
		/// SRV1 to SRV14 reuse the numbers of CL1 to CL14, so a comparison against either name
		/// gives the same result.
		/// </summary>
		public const sbyte SRV1 = 1;
		public const sbyte SRV2 = 2;
		public const sbyte SRV3 = 3;
		public const sbyte SRV4 = 4;
		public const sbyte SRV5 = 5;
		public const sbyte SRV6 = 6;
		public const sbyte SRV7 = 7;
		public const sbyte SRV8 = 8;
		public const sbyte SRV9 = 9;
		public const sbyte SRV10 = 10;
		public const sbyte SRV11 = 11;
		public const sbyte SRV12 = 12;
		public const sbyte SRV13 = 13;
		public const sbyte SRV14 = 14;
		public const sbyte SND_CCS = 21;
		public const sbyte RCV_CCS = 22;
		public const sbyte ERR1 = 31;
		public const sbyte ERR2 = 32;
		public const sbyte ERR3 = 33;
		public const sbyte ERR4 = 34;
		public const sbyte ERR5 = 35;
		public const sbyte ERR6 = 36;
		public const sbyte ERR7 = 37;
		public const sbyte ERR8 = 38;
		public const sbyte ERR9 = 39;
		public const sbyte ERR10 = 40;
		public const sbyte ERR11 = 41;
		public const sbyte ERR12 = 42;
		/// <summary>
		/// These are two aliases: SSL_CLIENT_CHANGE_CIPHER_SPEC equals RCV_CCS (22), and SSL_ERROR
		/// equals ERR1 (31).
		/// </summary>
		public const sbyte FINISH = -1;		public const sbyte SSL_CLIENT_CHANGE_CIPHER_SPEC = RCV_CCS;
		public const sbyte SSL_ERROR = ERR1;

		/// <summary>
		/// The field is public and unchecked, so any code can store a value that is not among the
		/// constants above.
		/// </summary>
		public sbyte state;

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]

		public virtual object MemberwiseClone()
		{
            // The result of ObjectImpl.clone is discarded; the returned copy comes from
            // base.MemberwiseClone.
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
