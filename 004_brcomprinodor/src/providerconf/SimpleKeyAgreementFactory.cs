using System;
using br.com.prinodor.jca;
using javax.crypto;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания KeyAgreem. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>    
	public class SimpleKeyAgreementFactory : KeyAgreementFactory, java.io.Serializable
	{
        /// <summary>
        /// Kept as a name rather than a Provider, so the lookup happens on every createKeyAgreement
        /// call and an unknown name fails there, not at construction.
        /// </summary>
        private String provider;

        /// <param name="provider">имя провайдера, предоставляющего алгоритм</param> 
        public SimpleKeyAgreementFactory(String provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createKeyAgreement(String, String) 
        /// </summary>
        /// <exception cref="java.security.NoSuchAlgorithmException"> если алгоритм не поддерживается </exception>
        /// <exception cref="java.security.NoSuchProviderException"> если провайдер недоступен </exception>
        /// <param name="alg">идентификатор алгоритма</param>
        public virtual KeyAgreement createKeyAgreement(String alg)
		{
			// Delegates to the name-based overload; the provider name is resolved on each call.
			return CryptoFactory.getFactory().createKeyAgreement(alg, provider);
		}
	}
}
