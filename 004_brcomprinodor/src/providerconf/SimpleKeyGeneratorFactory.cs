using System;
using br.com.prinodor.jca;
using javax.crypto;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания KeyGenerator. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>    
	public class SimpleKeyGeneratorFactory : KeyGeneratorFactory, java.io.Serializable
	{
        /// <summary>
        /// Kept as a name, so an unknown provider is reported by createKeyGenerator, not by the
        /// constructor.
        /// </summary>
        private String provider;

        /// <param name="provider">име провайдера, предоставляющего алгоритм</param> 
        public SimpleKeyGeneratorFactory(String provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createKeyGenerator(String, String) 
        /// </summary>
        /// <exception cref="java.security.NoSuchAlgorithmException"> если алгоритм не поддерживается</exception>
        /// <exception cref="java.security.NoSuchProviderException"> если провайдер недоступен</exception>
        /// <param name="alg">идентификатор алгоритма</param>
        public virtual KeyGenerator createKeyGenerator(String alg)
		{
			// The provider name is resolved by the crypto factory on each call, so every call
			// produces a fresh generator.
			return CryptoFactory.getFactory().createKeyGenerator(alg, provider);
		}
	}
}
