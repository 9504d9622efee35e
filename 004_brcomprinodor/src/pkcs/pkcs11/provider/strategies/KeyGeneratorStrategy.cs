/*
 * Describes one way of generating a key through Cryptoki. It reports the mechanism and algorithm
 * name it stands for. It builds mechanism parameters as an sbyte array from either a key size or
 * an AlgorithmParameterSpec, and both forms also take a template attribute map and the Cryptoki
 * functions.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface KeyGeneratorStrategy
	{
		MechanismType getMechanism();
		
		System.String getAlgorithm();
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		sbyte[] createParams(int keySize, TemplateAttributeMap map, CryptokiFunctions func);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		sbyte[] createParams(java.security.spec.AlgorithmParameterSpec spec, TemplateAttributeMap map, CryptokiFunctions func);
		
		void  toString(java.lang.StringBuffer sb, System.String tab);
	}
}
