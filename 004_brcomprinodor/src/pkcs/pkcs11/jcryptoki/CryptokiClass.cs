/*
 * Wraps a PKCS#11 object class code and provides constants for the standard classes, from data (0)
 * through domain parameters (6). The constructor stores any long without checking it against these
 * constants.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	public class CryptokiClass
	{
        public const long DATA = 0x0;
        public const long CERTIFICATE = 0x1;
        public const long PUBLIC_KEY = 0x2;
        public const long PRIVATE_KEY = 0x3;
        public const long SECRET_KEY = 0x4;
        public const long HARDWARE_FEATURE = 0x5;
        public const long DOMAIN_PARAMETERS = 0x6;
        public const long VENDOR_DEFINED = -0x80000000L;
		private long classCode;

        public CryptokiClass(long classCode)
		{
			this.classCode = classCode;
		}
		
		public virtual long getCode()
		{ 
			return classCode;
		}
		
		public virtual System.Object MemberwiseClone()
		{
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
		
		public override System.String ToString()
		{
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
