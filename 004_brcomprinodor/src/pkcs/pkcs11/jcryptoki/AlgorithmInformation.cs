/*
 * Maps PKCS#11 mechanism types to factories that produce algorithm information objects, and
 * defines the default answers those objects give. The static constructor fills a shared map once.
 * getInstance looks up a mechanism and asks its factory for an instance, and returns null for any
 * mechanism without a factory. Subclasses override the virtual queries. The defaults report
 * multi-part operation and zero block sizes, and the four operation-specific single-operation
 * checks fall back to isSingleOperation.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	public abstract class AlgorithmInformation
	{
		
		/// <summary>
		/// Only register writes to this map, and only the static constructor calls register, so
		/// after type initialization the map is only read.
		/// </summary>
		private static java.util.Map infos;
		
		/// <summary>
		/// The RSA mechanisms have their information; others give null.
		/// </summary>
		static AlgorithmInformation()
		{
			infos = new java.util.HashMap();
			register(MechanismType.RSA_PKCS, RSAAlgorithmInformation.FACTORY);
			register(MechanismType.RSA_X_509, RSAAlgorithmInformation.FACTORY);
			register(MechanismType.MD2_RSA_PKCS, RSAAlgorithmInformation.FACTORY);
			register(MechanismType.MD5_RSA_PKCS, RSAAlgorithmInformation.FACTORY);
			register(MechanismType.SHA1_RSA_PKCS, RSAAlgorithmInformation.FACTORY);
		}
		
		public abstract System.String getJavaName();
		
		private static void  register(MechanismType type, AlgorithmInformationFactory factory)
		{
			infos.put(type, factory);
		}
		
		public static AlgorithmInformation getInstance(MechanismType type)
		{
			// A mechanism with no factory yields null here and from getInstance, so callers such
			// as CipherOperation must check for null.
			AlgorithmInformationFactory factory = ((AlgorithmInformationFactory) infos.get(type));
			if (factory == null)
				return null;
			return factory.createAlgorithmInformation(type);
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual bool isSingleOperation()
		{
			// The four operation-specific checks delegate here by default, so a subclass that
			// overrides only isSingleOperation changes all of them.
			return false;
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual bool isSingleOperationSign()
		{
			return isSingleOperation();
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual bool isSingleOperationVerify()
		{
			return isSingleOperation();
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual bool isSingleOperationEncrypt()
		{
			return isSingleOperation();
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual bool isSingleOperationDecrypt()
		{
			return isSingleOperation();
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual int getBlockSize(KeyObject key)
		{
            // Dispatches on the key's runtime type, testing private before public. Any other key
            // is cast to SecretKeyObject and passed to that overload.
            if (key is PrivateKeyObject) return getBlockSize((PrivateKeyObject)key);
            
            if (key is PublicKeyObject) return getBlockSize((PublicKeyObject)key); 
                                        return getBlockSize((SecretKeyObject)key);
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual int getBlockSize(PrivateKeyObject key)
		{
		  // The default for every key kind is 0, and subclasses override these overloads to report
		  // a real size.
		  return 0;
		}
		/// <throws>  CryptokiException </throws>
		public virtual int getBlockSize(PublicKeyObject key)
		{
		    return 0;
		}
		/// <throws>  CryptokiException </throws>
		public virtual int getBlockSize(SecretKeyObject key)
		{
		    return 0;
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual int getSignatureInputBlockSize(KeyObject key)
		{
			return 0;
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual int getSignatureOutputBlockSize(KeyObject key)
		{
			return 0;
		}
        public AlgorithmInformation()
		{
		}
		
		public virtual System.Object MemberwiseClone()
		{
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
		
		override public System.String ToString()
		{
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
