/*
 * Serializable factory that builds a Mac from an iteration count, a salt and key bytes; any setup
 * problem arrives as a GeneralSecurityException.
 */
namespace br.com.prinodor.providerconf
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public interface PBMacFactory : java.io.Serializable
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		javax.crypto.Mac createPBMac(int iterationCount, sbyte[] salt, sbyte[] key);
	}
}
