/*
 * Serializable factory that creates a MessageDigest for an algorithm name. It may throw
 * NoSuchAlgorithmException, or NoSuchProviderException, the JCA error for a missing named
 * provider.
 */
namespace br.com.prinodor.providerconf
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public interface MessageDigestFactory : java.io.Serializable
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.MessageDigest createMessageDigest(System.String alg);
	}
}
