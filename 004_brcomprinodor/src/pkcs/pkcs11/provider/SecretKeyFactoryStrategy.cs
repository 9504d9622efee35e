/*
 * Secret-key counterpart of KeyFactoryStrategy. It reports its algorithm and KeyAlgType, writes a
 * KeySpec's material into a TemplateAttributeMap, reads a SecretKeyObject back into a KeySpec, and
 * names the spec class it handles. Spec errors raise InvalidKeySpecException.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterface()]
	public interface SecretKeyFactoryStrategy
	{
		System.String getAlgorithm();
		
		KeyAlgType getKeyAlgType();
		
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		void createAttributes(TemplateAttributeMap map, java.security.spec.KeySpec spec);
		
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		java.security.spec.KeySpec extractSpec(br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject kobj);
		
		java.lang.Class getSpecClass();
		
		void toString(java.lang.StringBuffer sb, System.String tab);
	} //interface SecretKeyFactoryStrategy
} //namespace br.com.prinodor.pkcs.pkcs11.provider
