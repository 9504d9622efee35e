/*
 * Fills the public-key template for generating an RSA key pair on a token. The algorithm name and
 * the mechanism come from the constructor. Both createParams overloads write the modulus bit count
 * and the public exponent into the public template, either from a plain key size with the default
 * exponent or from an RSAKeyGenParameterSpec. Both return null and leave the private template and
 * the CryptokiFunctions argument untouched.
 */
using System;
using com.ms.vjsharp.cor;
using java.security.spec;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs11.provider;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies {
	public class RSAKeyPairGeneratorStrategy : KeyPairGeneratorStrategy {
		/// <summary>
		/// Set in the static constructor to hex 10001, which is 65537, and used when only a key
		/// size is given.
		/// </summary>
		private static readonly BigInteger DEFAULT_PUBLIC_EXPONENT;
		public virtual MechanismType getMechanism() {
			return mec;
		}
		private readonly MechanismType mec;
		private readonly System.String alg;
		public RSAKeyPairGeneratorStrategy(System.String alg, MechanismType mec) {
			this.alg = alg;
			this.mec = mec;
		}
		public virtual System.String getAlgorithm() {
			return alg;
		}
		[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		public virtual sbyte[] createParams(int keySize, TemplateAttributeMap privMap, TemplateAttributeMap pubMap, CryptokiFunctions func) {
			RSAKeyPairGeneratorStrategy that = this;
			that.fillTemplateMap(keySize, DEFAULT_PUBLIC_EXPONENT, pubMap);
			
			return null;
		}
		[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		public virtual sbyte[] createParams(AlgorithmParameterSpec spec, TemplateAttributeMap privMap, TemplateAttributeMap pubMap, CryptokiFunctions func) {
			RSAKeyPairGeneratorStrategy that = this;
			// Any other spec type, or null, fails here, because the is test is false for null.
			if (!(spec is RSAKeyGenParameterSpec))
				throw new java.security.InvalidAlgorithmParameterException("RSA Key pair generator only accepts RSAKeyGenParameterSpec specs");
			
			RSAKeyGenParameterSpec rsaspec = (RSAKeyGenParameterSpec) spec;
			int keySize = rsaspec.getKeysize();
			// The exponent in the spec is used as given; the default is not substituted for it.
			BigInteger publicExponent = rsaspec.getPublicExponent();
			
			that.fillTemplateMap(keySize, publicExponent, pubMap);
			
			return null;
		}
		private void  fillTemplateMap(int keySize, BigInteger publicExponent, TemplateAttributeMap map) {
			// The key size goes in as a Long count of bits, so 2048 becomes MODULUS_BITS 2048. The
			// exponent is added unchanged.
			map.addAttribute(AttributeType.MODULUS_BITS, new java.lang.Long((long) keySize));
			map.addAttribute(AttributeType.PUBLIC_EXPONENT, publicExponent);
		}
		
		/// <summary>
		/// tab is ignored, and the appended text is the fixed ToString value.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab) {
			sb.append(ToString());
		}
		public override System.String ToString() {
			return "[RSAKeyPairGeneratorStrategy]";
		}
		static RSAKeyPairGeneratorStrategy() {
			DEFAULT_PUBLIC_EXPONENT = new BigInteger("10001", 16);
		}


        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
