/*
 * Maps RSA key specs to and from the attributes a PKCS#11 token keeps for RSA keys. The
 * createAttributes methods copy the numbers of a public spec or a CRT private spec into a template
 * attribute map for object creation. The extractSpec methods read the same attributes back from a
 * token key object to rebuild the spec. getSpecClassPublic and getSpecClassPrivate name the spec
 * types used in each direction: RSAPublicKeySpec and RSAPrivateCrtKeySpec.
 */
using org.apache.log4j;
using System;
using com.ms.vjsharp.cor;
using java.lang;
using java.security.spec;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies {
	public class RSAKeyFactoryStrategy : KeyFactoryStrategy {
		
		private static readonly Category cat = Logger.getLogger(Class.FromType(typeof(RSAKeyFactoryStrategy)));
		
		public virtual System.String getAlgorithm() {
			return "RSA";
		}
		
		public virtual KeyAlgType getKeyAlgType() {
			return KeyAlgType.TYPE_RSA;
		}
		
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		public virtual void  createAttributesPublic(TemplateAttributeMap map, KeySpec spec) {
			// A spec of any other type fails at this cast instead of producing the declared
			// InvalidKeySpecException.
			RSAPublicKeySpec s = (RSAPublicKeySpec) spec;
			
			map.addAttribute(AttributeType.MODULUS, s.getModulus());
			map.addAttribute(AttributeType.PUBLIC_EXPONENT, s.getPublicExponent());
		}
		
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		public virtual void  createAttributesPrivate(TemplateAttributeMap map, KeySpec spec) {
			// Only the CRT form is accepted because all eight values are written. A plain
			// RSAPrivateKeySpec fails at this cast.
			RSAPrivateCrtKeySpec s = (RSAPrivateCrtKeySpec) spec;
			
			map.addAttribute(AttributeType.MODULUS, s.getModulus());
			map.addAttribute(AttributeType.PRIVATE_EXPONENT, s.getPrivateExponent());
			map.addAttribute(AttributeType.PUBLIC_EXPONENT, s.getPublicExponent());
			
			// In PKCS#11 naming, COEFFICIENT is q^-1 mod p, EXPONENT_1 and EXPONENT_2 are d mod
			// (p-1) and d mod (q-1), and PRIME_1 and PRIME_2 are p and q, which matches the getter
			// pairing here.
			map.addAttribute(AttributeType.COEFFICIENT, s.getCrtCoefficient());
			map.addAttribute(AttributeType.EXPONENT_1, s.getPrimeExponentP());
			map.addAttribute(AttributeType.EXPONENT_2, s.getPrimeExponentQ());
			map.addAttribute(AttributeType.PRIME_1, s.getPrimeP());
			map.addAttribute(AttributeType.PRIME_2, s.getPrimeQ());
		}
		
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		public virtual KeySpec extractSpecPublic(PublicKeyObject kobj) {
			// Whichever attribute read fails first ends the method.
			try {
				BigInteger modulus = kobj.getBigIntegerAttribute(AttributeType.MODULUS);
				BigInteger publicExp = kobj.getBigIntegerAttribute(AttributeType.PUBLIC_EXPONENT);
				
				return new RSAPublicKeySpec(modulus, publicExp);
			}
			catch (CryptokiException e) {
				cat.error("Error retrieving public key attributes", e);
				// The failure is logged with its cause. The new exception keeps the cause only as
				// text in its message.
				throw new InvalidKeySpecException("Error retrieving public key attributes :" + e);
			}
		}
		
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		public virtual KeySpec extractSpecPrivate(PrivateKeyObject kobj) {
			try {
				BigInteger modulus = kobj.getBigIntegerAttribute(AttributeType.MODULUS);
				BigInteger publicExp = kobj.getBigIntegerAttribute(AttributeType.PUBLIC_EXPONENT);
				BigInteger privateExp = kobj.getBigIntegerAttribute(AttributeType.PRIVATE_EXPONENT);
				
				BigInteger coefficient = kobj.getBigIntegerAttribute(AttributeType.COEFFICIENT);
				BigInteger primeExp1 = kobj.getBigIntegerAttribute(AttributeType.EXPONENT_1);
				BigInteger primeExp2 = kobj.getBigIntegerAttribute(AttributeType.EXPONENT_2);
				BigInteger prime1 = kobj.getBigIntegerAttribute(AttributeType.PRIME_1);
				BigInteger prime2 = kobj.getBigIntegerAttribute(AttributeType.PRIME_2);
				
				// The constructor takes modulus, public exponent, private exponent, p, q, the two
				// prime exponents and then the coefficient, which is not the order the attributes
				// are read above.
				return new RSAPrivateCrtKeySpec(modulus, publicExp, privateExp, prime1, prime2, primeExp1, primeExp2, coefficient);
			}
			catch (CryptokiException e) {
				cat.error("Error retrieving private key attributes", e);
				throw new InvalidKeySpecException("Error retrieving private key attributes :" + e);
			}
		}
		
		/// <summary>
		/// Tells callers which spec type extractSpecPublic returns and createAttributesPublic
		/// expects. getSpecClassPrivate does the same for the private side.
		/// </summary>
		public virtual Class getSpecClassPublic() {
			return Class.FromType(typeof(RSAPublicKeySpec));
		}
		
		public virtual Class getSpecClassPrivate() {
			return Class.FromType(typeof(RSAPrivateCrtKeySpec));
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab) {
			sb.append("[RSAKeyFactoryStrategy]");
		}


        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
