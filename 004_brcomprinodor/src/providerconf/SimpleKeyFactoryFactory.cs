using System;
using java.security;
using br.com.prinodor.jca;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания KeyFactory. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>    
	public class SimpleKeyFactoryFactory : KeyFactoryFactory, java.io.Serializable
	{

		/// <summary>
		/// Resolved once at construction; built from a name, this may be null if that provider is
		/// not registered, and the null is handed on to the crypto factory.
		/// </summary>
		private Provider provider;

        /// <param name="provider">имя провайдера, предоставляющего алгоритм</param> 
		public SimpleKeyFactoryFactory(String provider):this(Security.getProvider(provider))
		{
		}
		
        /// <param name="provider">провайдер, предоставляющий алгоритм</param> 
		public SimpleKeyFactoryFactory(Provider provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createKeyFactory(String, Provider) 
        /// </summary>
        /// <exception cref="NoSuchAlgorithmException"> если алгоритм не поддерживается</exception>
        /// <exception cref="NoSuchProviderException"> если провайдер недоступен</exception>
        /// <param name="alg">идентификатор алгоритма</param>
		public virtual KeyFactory createKeyFactory(String alg)
		{
			// Every call returns a new KeyFactory from the shared crypto factory, bound to the
			// provider fixed at construction.
			return CryptoFactory.getFactory().createKeyFactory(alg, provider);
		}

    }
}
