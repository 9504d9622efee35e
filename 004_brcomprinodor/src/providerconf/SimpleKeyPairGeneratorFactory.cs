using System;
using java.security;
using br.com.prinodor.jca;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания KeyPairGenerator. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>    
	public class SimpleKeyPairGeneratorFactory : KeyPairGeneratorFactory, java.io.Serializable
	{
		/// <summary>
		/// Resolved once at construction; may be null when the name given to the string constructor
		/// matched no registered provider.
		/// </summary>
		private Provider provider;
		
        /// <param name="provider">имя провайдера, предоставляющего алгоритм</param> 
        public SimpleKeyPairGeneratorFactory(String provider):this(Security.getProvider(provider))
		{
		}
		
        /// <param name="provider">провайдер, предоставляющий алгоритм</param> 
        public SimpleKeyPairGeneratorFactory(Provider provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createKeyPairGenerator(String, Provider) 
        /// </summary>
        /// <exception cref="NoSuchAlgorithmException"> если алгоритм не поддерживается </exception>
        /// <exception cref="NoSuchProviderException"> если провайдер недоступен </exception>
        /// <param name="alg">идентификатор алгоритма</param>
		public virtual KeyPairGenerator createKeyPairGenerator(String alg)
		{
			// Each call yields a new, uninitialised key pair generator; the caller must initialise
			// it before generating keys.
			return CryptoFactory.getFactory().createKeyPairGenerator(alg, provider);
		}
    }
}
