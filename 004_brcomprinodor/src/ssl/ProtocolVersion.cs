/*
 * Holds two signed-byte constants, MAJOR 3 and MINOR 0, and no instance state. Its clone and
 * ToString helpers delegate to ObjectImpl.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	[JavaFlags(0x0030)]
	sealed public class ProtocolVersion 
	{

        public const sbyte MAJOR = 3;

		public const sbyte MINOR = 0;

		
		public ProtocolVersion()
		{
		}
		
		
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
