/*
 * Supplies the mechanism and algorithm name for key-pair generation and builds the mechanism
 * parameter bytes. The bytes come from either a key size or an AlgorithmParameterSpec. The private
 * and public TemplateAttributeMaps and the CryptokiFunctions are passed in for the strategy to
 * work with. Bad input surfaces as InvalidAlgorithmParameterException.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface KeyPairGeneratorStrategy
	{
		MechanismType getMechanism();
		
		System.String getAlgorithm();
		
		[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		sbyte[] createParams(int keySize, TemplateAttributeMap privMap, TemplateAttributeMap pubMap, CryptokiFunctions func);
		
		[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		sbyte[] createParams(java.security.spec.AlgorithmParameterSpec spec, TemplateAttributeMap privMap, TemplateAttributeMap pubMap, CryptokiFunctions func);
		
		void toString(java.lang.StringBuffer sb, System.String tab);
	} //interface KeyPairGeneratorStrategy
} //namespace br.com.prinodor.pkcs.pkcs11.provider
