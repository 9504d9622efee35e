/*
 * Serializable factory that creates AlgorithmParameters for an algorithm name. Besides
 * NoSuchAlgorithmException it may throw NoSuchProviderException, the JCA error for a missing named
 * provider.
 */
namespace br.com.prinodor.providerconf
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public interface AlgorithmParametersFactory : java.io.Serializable
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.AlgorithmParameters createAlgorithmParameters(System.String alg);
	}
}
