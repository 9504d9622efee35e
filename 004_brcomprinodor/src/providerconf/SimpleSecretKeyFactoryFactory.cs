using System;
using br.com.prinodor.jca;
using javax.crypto;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания SecretKeyFactory. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>    
	public class SimpleSecretKeyFactoryFactory : SecretKeyFactoryFactory, java.io.Serializable
	{
    /// <summary>
    /// Stored as a name, so an unknown provider surfaces from createSecretKeyFactory, not at
    /// construction.
    /// </summary>
    private String provider;

    /// <param name="provider">име провайдера, предоставляющего алгоритм</param> 
    public SimpleSecretKeyFactoryFactory(String provider)
	{
		this.provider = provider;
	}

		/// <summary>
        /// ссылка на BrPKiXCryptoFactory.createSecretKeyFactory(String, String) 
		/// </summary>
		/// <exception cref="java.security.NoSuchAlgorithmException"> если алгоритм не поддерживается</exception>
		/// <exception cref="java.security.NoSuchProviderException"> если провайдер недоступен</exception>
        /// <param name="alg">идентификатор алгоритма</param>
        public virtual SecretKeyFactory createSecretKeyFactory(String alg)
		{
			// Delegates to the name-based overload, which resolves the provider on every call.
			return CryptoFactory.getFactory().createSecretKeyFactory(alg, provider);
		}
	}
}
