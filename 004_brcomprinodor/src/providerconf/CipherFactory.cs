/*
 * Serializable factory that creates a Cipher for an algorithm name, with NoSuchPaddingException
 * among its declared failures alongside the algorithm and provider errors. It also carries an
 * AlgorithmParameterSpec that can be set and read back.
 */
namespace br.com.prinodor.providerconf
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public interface CipherFactory : java.io.Serializable
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("3;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;javax/crypto/NoSuchPaddingException;")]
		javax.crypto.Cipher createCipher(System.String alg);
		
		void  setAlgParamSpec(java.security.spec.AlgorithmParameterSpec algSpec);
		
		java.security.spec.AlgorithmParameterSpec getAlgParamSpec();
	}
}
