/*
 * Builds a cipher chain that ends in the given DataConsumer, for a key Handle, a key type, a mode
 * and a SecureRandom. The three createChain overloads differ only in how parameters arrive: none,
 * an AlgorithmParameterSpec, or an AlgorithmParameters object. All three report failure as
 * ChainFactoryException.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface CipherChainFactory
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.SecureRandom secureRandom);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.spec.AlgorithmParameterSpec paramSpec, java.security.SecureRandom secureRandom);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.AlgorithmParameters @params, java.security.SecureRandom secureRandom);
		
		/// <summary>
		/// Appends a description to sb using tab as the indent prefix, instead of returning a new
		/// string.
		/// </summary>
		void toString(java.lang.StringBuffer sb, System.String tab);
	} //interface CipherChainFactory
} //namespace br.com.prinodor.pkcs.pkcs11.provider
