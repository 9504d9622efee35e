using System;
using br.com.prinodor.jca;
using javax.crypto;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания Mac. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>
	public class SimpleMacFactory : MacFactory, java.io.Serializable
	{
        /// <summary>
        /// Stored as a name; lookup and any failure for an unknown provider happen on every
        /// createMac call.
        /// </summary>
        private String provider;

        /// <param name="provider">имя провайдера, реализующего алгоритм</param> 
        public SimpleMacFactory(String provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createMac(String, String) 
        /// </summary>
        /// <exception cref="java.security.NoSuchAlgorithmException"> если алгоритм не поддерживается</exception>
        /// <exception cref="java.security.NoSuchProviderException"> если провайдер недоступен</exception>
        /// <param name="alg">идентификатор алгоритма</param>
        public virtual Mac createMac(String alg)
		{
			// Returns a new Mac each call; it still has to be initialised with a key before use.
			return CryptoFactory.getFactory().createMac(alg, provider);
		}
	}
}
