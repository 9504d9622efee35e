using System;
using java.security;
using br.com.prinodor.jca;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания MessageDigest. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>    
	public class SimpleMessageDigestFactory : MessageDigestFactory, java.io.Serializable
	{
		/// <summary>
		/// Resolved once at construction; the string constructor can leave this null when no
		/// provider by that name is registered.
		/// </summary>
		private Provider provider;
		
        /// <param name="provider">имя провайдера, реализующего алгоритм</param> 
		public SimpleMessageDigestFactory(String provider):this(Security.getProvider(provider))
		{
		}
		
        /// <param name="provider">провайдер, реализующий алгоритм</param> 
		public SimpleMessageDigestFactory(Provider provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createMessageDigest(String, Provider) 
        /// </summary>
        /// <exception cref="NoSuchAlgorithmException"> если алгоритм не поддерживается</exception>
        /// <exception cref="NoSuchProviderException"> если провайдер недоступен</exception>
        /// <param name="alg">идентификатор алгоритма</param>
		public virtual MessageDigest createMessageDigest(String alg)
		{
			// Every call creates a separate digest instance bound to the provider fixed at
			// construction.
			return CryptoFactory.getFactory().createMessageDigest(alg, provider);
		}
    }
}
