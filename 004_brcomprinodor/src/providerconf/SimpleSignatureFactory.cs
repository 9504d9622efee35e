using System;
using System.Security.Cryptography;
using java.security;
using br.com.prinodor.jca;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания Signature. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>
	public class SimpleSignatureFactory : SignatureFactory, java.io.Serializable
	{
		/// <summary>
		/// Resolved once at construction; may be null if the string constructor got a name that
		/// matches no registered provider.
		/// </summary>
		private Provider provider;
		
        /// <param name="provider">имя провайдера, предоставляющего алгоритм</param> 
		public SimpleSignatureFactory(String provider):this(Security.getProvider(provider))
		{
		}

        /// <param name="provider">провайдер, предоставляющий алгоритм</param> 
		public SimpleSignatureFactory(Provider provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createSignature(String,Provider) 
        /// </summary>
        /// <exception cref="NoSuchAlgorithmException"> если алгоритм не поддерживается</exception>
        /// <exception cref="NoSuchProviderException"> если провайдер недоступен</exception>
        /// <param name="alg">идентификатор алгоритма</param>
		public virtual Signature createSignature(String alg)
		{
			// Returns a new Signature each call; it must be initialised for signing or verifying
			// before use.
			return CryptoFactory.getFactory().createSignature(alg, provider);
		}
	}
}
