using System;
using System.Security.Cryptography;
using java.security;
using br.com.prinodor.jca;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания SecureRandom. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>
	public class SimpleSecureRandomFactory : SecureRandomFactory, java.io.Serializable
	{
		/// <summary>
		/// Default algorithm used by the no-argument createSecureRandom; the one-argument overload
		/// ignores it.
		/// </summary>
		private String algName;
		/// <summary>
		/// Null means no provider was chosen, and the creation methods then fall back to the
		/// provider-less lookup.
		/// </summary>
		private Provider provider;
		
        /// <param name="algName">имя алгоритма, реализуемого генератором</param> 
		public SimpleSecureRandomFactory(String algName)
		{
			this.algName = algName;
			// Explicit null selects the provider-less path in both createSecureRandom methods.
			provider = null;
		}
		
        /// <param name="algName">имя алгоритма, реализуемого генератором</param> 
        /// <param name="provider">имя провайдера, предоставляющего генератор</param> 
		public SimpleSecureRandomFactory(String algName, String provider):this(algName, lookupProvider(provider))
		{}

		private static Provider lookupProvider(String name)
		{
			Provider found = Security.getProvider(name);
			if (found == null && name != null)
				throw new NoSuchProviderException(name);
			return found;
		}
		
        /// <param name="algName">имя алгоритма, реализуемого генератором</param> 
        /// <param name="provider">провайдер, предоставляющий генератор</param> 
		public SimpleSecureRandomFactory(String algName, Provider provider)
		{
			this.algName = algName;
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createSecureRandom(String) или
        /// BrPKiXCryptoFactory.createSecureRandom(String, Provider) в зависимости от того,
        /// задавался разработчиком провайдер или нет. 
        /// </summary>
		/// <exception cref="NoSuchAlgorithmException"> если алгоритм не поддерживается </exception>
		/// <exception cref="NoSuchProviderException"> если провайдер недоступен </exception>
        /// <returns>возвращает генератор ПСЧ, созданный на основе переданного идентификатора алгорита и провайдера</returns> 
		public virtual SecureRandom createSecureRandom()
		{
			// With no provider the crypto factory picks the implementation itself; with one, the
			// generator is bound to it. Both paths use algName.
			if (provider != null)
				return CryptoFactory.getFactory().createSecureRandom(algName, provider);
			return CryptoFactory.getFactory().createSecureRandom(algName);
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createSecureRandom(String) или
        /// BrPKiXCryptoFactory.createSecureRandom(String, Provider) в зависимости от того,
        /// задавался разработчиком провайдер или нет. 
        /// </summary>
		/// <exception cref="NoSuchAlgorithmException"> если алгоритм не поддерживается </exception>
		/// <exception cref="NoSuchProviderException"> если провайдер недоступен </exception>
        /// <param name="alg">идентификатор алгоритма</param>
        /// <returns> возвращает генератор ПСЧ, созданный на основе переданного идентификатора алгорита и провайдера</returns> 
		public virtual SecureRandom createSecureRandom(String alg)
		{
			// Same provider choice as the no-argument method, but the algorithm comes from the
			// argument and algName is not used.
			if (provider != null)
				return CryptoFactory.getFactory().createSecureRandom(alg, provider);
			return CryptoFactory.getFactory().createSecureRandom(alg);
		}
    }
}
