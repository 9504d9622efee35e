/*
 * Translates RSA keys in both directions between Java key specs and PKCS#11 template attributes.
 * translatePrivateKeySpec and translatePublicKeySpec copy the BigInteger fields of an RSA spec
 * into a TemplateAttributeMap. getPrivateKeySpec and getPublicKeySpec build a requested spec from
 * a key object: they pick the attribute set from the spec class, read all of it in one
 * getAttributes call, and fail if any value is absent. Unsupported spec types and any request for
 * a secret-key spec end in NoSuchAlgorithmException.
 */
using java.security;
using j = java.lang;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using java.security.spec;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    public class RSAKeyTranslator : KeyTranslator
    {
        public override KeyAlgType getKeyAlgType()
        {
            return KeyAlgType.TYPE_RSA;
        }

        [JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
        [JavaFlags(4)]
        public override j.Class getPrivateSpecClass()
        {
            // Advertises the CRT form as the private spec class, which is the fullest private spec
            // the translation methods below accept and produce.
            return java.lang.Class.FromType(typeof(RSAPrivateCrtKeySpec));
        }

        [JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
        [JavaFlags(4)]
        public override void translatePrivateKeySpec(KeySpec spc, TemplateAttributeMap map)
        {
            // A CRT spec first contributes its six CRT fields and then falls through to the shared
            // code below. RSAPrivateCrtKeySpec extends RSAPrivateKeySpec, so the later cast also
            // succeeds, and the map ends up with eight attributes.
            if (spc is RSAPrivateCrtKeySpec)
            {
                RSAPrivateCrtKeySpec rSAPrivateCrtKeySpec = (RSAPrivateCrtKeySpec)spc;
                map.addAttribute(AttributeType.COEFFICIENT, rSAPrivateCrtKeySpec.getCrtCoefficient());
                map.addAttribute(AttributeType.EXPONENT_1, rSAPrivateCrtKeySpec.getPrimeExponentP());
                map.addAttribute(AttributeType.EXPONENT_2, rSAPrivateCrtKeySpec.getPrimeExponentQ());
                map.addAttribute(AttributeType.PRIME_1, rSAPrivateCrtKeySpec.getPrimeP());
                map.addAttribute(AttributeType.PRIME_2, rSAPrivateCrtKeySpec.getPrimeQ());
                map.addAttribute(AttributeType.PUBLIC_EXPONENT, rSAPrivateCrtKeySpec.getPublicExponent());
            }
            else if (!(spc is RSAPrivateKeySpec))
            {
                throw new NoSuchAlgorithmException(new j.StringBuffer().append("Unsuppoted key spec:").append(ObjectImpl.getClass(spc).getName()).ToString());
            }
            // Reached for both accepted private spec types, so the modulus and private exponent
            // are always added, and added last.
            RSAPrivateKeySpec rSAPrivateKeySpec = (RSAPrivateKeySpec)spc;
            map.addAttribute(AttributeType.MODULUS, rSAPrivateKeySpec.getModulus());
            map.addAttribute(AttributeType.PRIVATE_EXPONENT, rSAPrivateKeySpec.getPrivateExponent());
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
        public override j.Class getPublicSpecClass()
        {
            return java.lang.Class.FromType(typeof(RSAPublicKeySpec));
        }

        [JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
        [JavaFlags(4)]
        public override void translatePublicKeySpec(KeySpec spc, TemplateAttributeMap map)
        {
            // Only RSAPublicKeySpec and its subclasses are accepted; other specs are rejected
            // before the cast.
            if (!(spc is RSAPublicKeySpec))
            {
                throw new NoSuchAlgorithmException(new j.StringBuffer().append("Unsuppoted key spec:").append(ObjectImpl.getClass(spc).getName()).ToString());
            }
            RSAPublicKeySpec rSAPublicKeySpec = (RSAPublicKeySpec)spc;
            map.addAttribute(AttributeType.PUBLIC_EXPONENT, rSAPublicKeySpec.getPublicExponent());
            map.addAttribute(AttributeType.MODULUS, rSAPublicKeySpec.getModulus());
        }

        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;java/security/NoSuchAlgorithmException;")]
        public override KeySpec getPrivateKeySpec(PrivateKeyObject key, j.Class specClass)
        {
            java.util.Set set = new java.util.HashSet();
            // specClass must be RSAPrivateKeySpec or one of its subclasses. The modulus and
            // private exponent are required in every case.
            if (!j.Class.FromType(typeof(RSAPrivateKeySpec)).isAssignableFrom(specClass))
            {
                throw new NoSuchAlgorithmException("Must be RSAPrivateKeySpec");
            }
            set.add(AttributeType.MODULUS);
            set.add(AttributeType.PRIVATE_EXPONENT);
            bool flag = false;
            // Asking for RSAPrivateCrtKeySpec or a subclass of it adds the six CRT attributes and
            // sets flag, which later selects the CRT constructor.
            if (j.Class.FromType(typeof(RSAPrivateCrtKeySpec)).isAssignableFrom(specClass))
            {
                set.add(AttributeType.COEFFICIENT);
                set.add(AttributeType.EXPONENT_1);
                set.add(AttributeType.EXPONENT_2);
                set.add(AttributeType.PRIME_1);
                set.add(AttributeType.PRIME_2);
                set.add(AttributeType.PUBLIC_EXPONENT);
                flag = true;
            }
            // All requested attributes are read from the key in a single call, which may throw
            // CryptokiException.
            TemplateAttributeMap attributes = key.getAttributes(set);
            java.util.Iterator iterator = set.iterator();
            // Each requested attribute is checked before any cast below, so a missing or null
            // value gives a NoSuchAlgorithmException naming it rather than a NullPointerException.
            // When several are missing, HashSet iteration order decides which one is reported.
            while (iterator.hasNext())
            {
                AttributeType attributeType = (AttributeType)iterator.next();
                TemplateAttribute attribute = attributes.getAttribute(attributeType);
                if (attribute == null || attribute.getValue() == null)
                {
                    throw new NoSuchAlgorithmException(new j.StringBuffer().append("Invalid key spec. key does not have attribute ").append(attributeType).ToString());
                }
            }
            // Every value was checked above to be non-null, so these casts only fail if the token
            // map holds a different value type.
            BigInteger modulus = (BigInteger)attributes.getAttribute(AttributeType.MODULUS).getValue();
            BigInteger exponent = (BigInteger)attributes.getAttribute(AttributeType.PRIVATE_EXPONENT).getValue();
            KeySpec spc;
            if (flag)
            {
                BigInteger coefficient = (BigInteger)attributes.getAttribute(AttributeType.COEFFICIENT).getValue();
                BigInteger primeExponentP = (BigInteger)attributes.getAttribute(AttributeType.EXPONENT_1).getValue();
                BigInteger primeExponentQ = (BigInteger)attributes.getAttribute(AttributeType.EXPONENT_2).getValue();
                BigInteger primeP = (BigInteger)attributes.getAttribute(AttributeType.PRIME_1).getValue();
                BigInteger primeQ = (BigInteger)attributes.getAttribute(AttributeType.PRIME_2).getValue();
                BigInteger publicExponent = (BigInteger)attributes.getAttribute(AttributeType.PUBLIC_EXPONENT).getValue();
                // EXPONENT_1 and EXPONENT_2 map to the prime exponents for P and Q, and
                // COEFFICIENT maps to the CRT coefficient. This matches the mapping
                // translatePrivateKeySpec uses, so the two methods round-trip.
                spc = new RSAPrivateCrtKeySpec(modulus, publicExponent, exponent, primeP, primeQ, primeExponentP, primeExponentQ, coefficient);
            }
            else
            {
                spc = new RSAPrivateKeySpec(modulus, exponent);
            }
            return spc;
        }

        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;java/security/NoSuchAlgorithmException;")]
        public override KeySpec getPublicKeySpec(PublicKeyObject key, j.Class specClass)
        {
            java.util.Set set = new java.util.HashSet();
            // Same assignability rule as the private path, but only the modulus and public
            // exponent are ever needed.
            if (!j.Class.FromType(typeof(RSAPublicKeySpec)).isAssignableFrom(specClass))
            {
                throw new NoSuchAlgorithmException("Must be RSAPublicKeySpec");
            }
            set.add(AttributeType.MODULUS);
            set.add(AttributeType.PUBLIC_EXPONENT);
            TemplateAttributeMap attributes = key.getAttributes(set);
            java.util.Iterator iterator = set.iterator();
            while (iterator.hasNext())
            {
                AttributeType attributeType = (AttributeType)iterator.next();
                TemplateAttribute attribute = attributes.getAttribute(attributeType);
                if (attribute == null || attribute.getValue() == null)
                {
                    throw new NoSuchAlgorithmException(new j.StringBuffer().append("Invalid key spec. key does not have attribute ").append(attributeType).ToString());
                }
            }
            BigInteger modulus = (BigInteger)attributes.getAttribute(AttributeType.MODULUS).getValue();
            BigInteger publicExponent = (BigInteger)attributes.getAttribute(AttributeType.PUBLIC_EXPONENT).getValue();
            return new RSAPublicKeySpec(modulus, publicExponent);
        }

        [JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;java/security/NoSuchAlgorithmException;")]
        public override KeySpec getSecretKeySpec(SecretKeyObject key, j.Class specClass)
        {
            // RSA keys are asymmetric, so this request fails for every key and spec class.
            throw new NoSuchAlgorithmException("RSA does not have SecretKeys");
        }
    }
}
