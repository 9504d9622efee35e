/*
 * Serializable factory for SecureRandom, either for a named algorithm or through a no-argument
 * overload that names none. Both overloads may throw NoSuchAlgorithmException, or
 * NoSuchProviderException, the JCA error for a missing named provider.
 */
namespace br.com.prinodor.providerconf
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public interface SecureRandomFactory : java.io.Serializable
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.SecureRandom createSecureRandom(System.String alg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		java.security.SecureRandom createSecureRandom();
	}
}
