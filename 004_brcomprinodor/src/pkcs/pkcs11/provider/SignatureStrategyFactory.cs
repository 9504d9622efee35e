/*
 * Builds SignatureStrategy objects for a TokenContext. createSignStrategy takes a PrivateKey, a
 * SecureRandom and the end DataConsumer. createVerifyStrategy takes a PublicKey. Each has a second
 * overload that adds an AlgorithmParameterSpec. Every create method reports failure as
 * SignatureStrategyFactoryException.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface SignatureStrategyFactory
	{
		void toString(java.lang.StringBuffer sb, System.String tab);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		SignatureStrategy createSignStrategy(TokenContext context, java.security.PrivateKey privateKey, java.security.SecureRandom random, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		SignatureStrategy createSignStrategy(TokenContext context, java.security.PrivateKey privateKey, java.security.SecureRandom random, java.security.spec.AlgorithmParameterSpec @params, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer);
		
		/// <summary>
		/// The verify overloads take no endConsumer and no SecureRandom; the verdict comes from the
		/// returned strategy's SignatureVerifier.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		SignatureStrategy createVerifyStrategy(TokenContext context, java.security.PublicKey publicKey);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		SignatureStrategy createVerifyStrategy(TokenContext context, java.security.PublicKey publicKey, java.security.spec.AlgorithmParameterSpec @params);
	} //interface SignatureStrategyFactory
} //namespace br.com.prinodor.pkcs.pkcs11.provider
