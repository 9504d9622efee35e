using System;
using java.security;
using java.security.spec;
using br.com.prinodor.jca;
using javax.crypto;

namespace br.com.prinodor.providerconf {
	/// <summary>
	/// Класс-фабрика для создания чифров. Используется крипто-фабрикой
	/// для создания/назначения алгоритмов (DigestAlgID, SignAlgID и т.д) с параметрами.
	/// </summary>    
	public class SimpleCipherFactory : CipherFactory, java.io.Serializable
	{
		/// <summary>
		/// Resolved once at construction; when built from a name, this holds whatever
		/// Security.getProvider returned for it, which may be null if no such provider is
		/// registered.
		/// </summary>
		private Provider provider;
		/// <summary>
		/// Stored only for callers to read back; createCipher does not pass it on, so setting it
		/// has no effect on the ciphers this factory creates.
		/// </summary>
		private AlgorithmParameterSpec algSpec;
		
        /// <param name="provider">имя провайдера, предоставляющего алгоритм</param> 
        public SimpleCipherFactory(String provider) : this(java.security.Security.getProvider(provider)) {
		}
		
        /// <param name="provider">провайдер, предоставляющий алгоритм</param> 
        public SimpleCipherFactory(Provider provider)
		{
			this.provider = provider;
		}

        /// <summary>
        /// ссылка на BrPKiXCryptoFactory.createCipher(String, Provider) 
        /// </summary>
        /// <exception cref="NoSuchAlgorithmException"> если алгоритм не поддерживается</exception>
        /// <exception cref="NoSuchProviderException"> если провайдер недоступен</exception>
        /// <exception cref="NoSuchPaddingException"> если алгоритм определен в виде алгоритм_дополнение
        /// и дополнение неизвестно.</exception>
        /// <param name="alg">идентификатор алгоритма</param>
        public virtual Cipher createCipher(String alg)
		{
			// Every call asks the shared crypto factory for a new cipher bound to the stored
			// provider; a null provider is passed through unchanged.
			return CryptoFactory.getFactory().createCipher(alg, provider);
		}
		
		public override String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			sb.append("[SimpleCipherFactory");
			// Dereferences the provider, so ToString throws if the provider name did not resolve
			// at construction.
			sb.append(" provider:").append(provider.getName());
			sb.append("]");
			return sb.ToString();
		}

        /// <param name="algSpec">Sets the AlgorithmParameterSpec value.</param> 
        public virtual void  setAlgParamSpec(AlgorithmParameterSpec algSpec)
		{
			this.algSpec = algSpec;
		}
		
        /// <returns>Returns the initialized algSpec value.</returns> 
		public virtual AlgorithmParameterSpec getAlgParamSpec()
		{
			return algSpec;
		}
	}
}
