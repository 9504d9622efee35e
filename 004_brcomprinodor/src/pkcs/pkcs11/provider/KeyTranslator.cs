/*
 * Registry and base class for translators that turn a Java key into a PKCS#11 attribute template.
 * Two static maps link trimmed, upper-cased names to alias targets, and alias targets to
 * translator classes. The static constructor creates both maps and then registers RSA. getInstance
 * resolves a name through the alias map, creates a fresh translator by reflection and hands it the
 * caller's name, which buildAttributeTemplate later uses to get a KeyFactory and read the key's
 * spec.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.security;
using java.security.spec;
using java.util;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.provider.strategies;
namespace br.com.prinodor.pkcs.pkcs11.provider
{
	public abstract class KeyTranslator
	{
		/// <summary>
		/// Maps a normalized alias to the normalized name under which a translator class is stored
		/// in translators.
		/// </summary>
		private static readonly Map aliases;

		private static readonly Map translators;

		static KeyTranslator()
		{
			aliases = new HashMap();
			translators = new HashMap();
			// This call must come after both maps exist, since register writes into them.
			register();
		}

		private System.String algorithm;

		[JavaFlags(0x404)]
		public abstract KeyAlgType getKeyAlgType();

		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;java/security/NoSuchAlgorithmException;")]
		public abstract KeySpec getPrivateKeySpec(PrivateKeyObject key, Class specClass);

		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;java/security/NoSuchAlgorithmException;")]
		public abstract KeySpec getPublicKeySpec(PublicKeyObject key, Class specClass);

		[JavaThrownExceptions("2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;java/security/NoSuchAlgorithmException;")]
		public abstract KeySpec getSecretKeySpec(SecretKeyObject key, Class specClass);

		/// <summary>
		/// Both names are trimmed and upper-cased, so " rsa " and "RSA" resolve alike. A later call
		/// with the same alias replaces the earlier target.
		/// </summary>
		public static void  registerAlias(System.String alias, System.String target)
		{
			alias = StringImpl.toUpperCase(StringImpl.trim(alias));
			target = StringImpl.toUpperCase(StringImpl.trim(target));
			aliases.put((System.Object) alias, (System.Object) target);
		}

		public static void  register(System.String alg, Class translatorClass)
		{
			// Any class that is not KeyTranslator or a subclass is rejected with
			// IllegalArgumentException before either map is touched.
			if (!Class.FromType(typeof(KeyTranslator)).isAssignableFrom(translatorClass))
				throw new IllegalArgumentException("Invalid class " + translatorClass.getName() + ", must be " + "subclass of " + Class.FromType(typeof(KeyTranslator)));

			// Registers the name as an alias of itself, because getInstance always looks up the
			// alias map first.
			registerAlias(alg, alg);
			translators.put((System.Object) StringImpl.toUpperCase(StringImpl.trim(alg)), (System.Object) translatorClass);
		}

		public static void  register()
		{
			register("RSA", Class.FromType(typeof(br.com.prinodor.pkcs.pkcs11.provider.strategies.RSAKeyTranslator)));
		}

		/// <summary>
		/// Example: " Rsa" becomes "RSA", the alias map gives "RSA", and translators gives the
		/// RSAKeyTranslator class. An unknown name throws before translators is consulted. Each
		/// call returns a new instance, and reflection failures are rethrown as
		/// NoSuchAlgorithmException.
		/// </summary>
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public static KeyTranslator getInstance(System.String alg)
		{
			System.String upperAlg = StringImpl.toUpperCase(StringImpl.trim(alg));
			System.String nameAlias = (System.String) aliases.get(upperAlg);
			if (nameAlias == null)
				throw new NoSuchAlgorithmException("No key translator registered for algorithm \"" + alg + "\"");

			Class trClass = (Class) translators.get(nameAlias);

			KeyTranslator tr;
			try
			{
				tr = (KeyTranslator) trClass.newInstance();
			}
			catch (InstantiationException e)
			{
				throw new NoSuchAlgorithmException("Could not instatiate register KeyTranslator class:" + trClass.getName() + " msg:" + e);
			}
			catch (IllegalAccessException e)
			{
				throw new NoSuchAlgorithmException("Could not instatiate register KeyTranslator class :" + trClass.getName() + " msg:" + e);
			}

			// Stores alg exactly as the caller passed it, not the trimmed, upper-cased form used
			// for the lookup.
			tr.setAlgorithm(alg);
			return tr;
		}

        public KeyTranslator()
        {
            this.algorithm = "";
        }

		public virtual void  setAlgorithm(System.String alg)
		{
			this.algorithm = alg;
		}

		public virtual System.String getAlgorithm()
		{
			return algorithm;
		}

		/// <summary>
		/// Writes KEY_TYPE from getKeyAlgType, then writes CLASS 3 for a private key, 2 for a
		/// public key or 4 for a secret key. It then reads the key's spec through the KeyFactory
		/// and hands it to the matching translate method. A key of none of these kinds gets only
		/// KEY_TYPE. An InvalidKeySpecException is rethrown as NoSuchAlgorithmException.
		/// </summary>
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		public virtual void  buildAttributeTemplate(Key key, TemplateAttributeMap map)
		{
			KeyFactory keyFactory = br.com.prinodor.jca.CryptoFactory.getFactory().createKeyFactory(algorithm, "J128");
			
			map.addAttribute(AttributeType.KEY_TYPE, new java.lang.Long(getKeyAlgType().getCode()));

			try
			{
				if (key is PrivateKey)
				{
					map.addAttribute(AttributeType.CLASS, new java.lang.Long(3L));

					Class specClass = getPrivateSpecClass();

					KeySpec spec = keyFactory.getKeySpec(key, specClass);
                    translatePrivateKeySpec(spec, map);
				}
				else if (key is PublicKey)
				{
					map.addAttribute(AttributeType.CLASS, new java.lang.Long(2L));

					Class specClass = getPublicSpecClass();

					KeySpec spec = keyFactory.getKeySpec(key, specClass);
                    translatePublicKeySpec(spec, map);
                }
                else if (key is javax.crypto.SecretKey)
				{
					map.addAttribute(AttributeType.CLASS, new java.lang.Long(4L));

					Class specClass = getSecretSpecClass();

					KeySpec spec = keyFactory.getKeySpec(key, specClass);
                    translateSecretKeySpec(spec, map);
                }
			}
			catch (InvalidKeySpecException e)
			{
				throw new NoSuchAlgorithmException("Error while retrieving spec instance:" + e);
			}
		}

		/// <summary>
		/// The base versions of these six hooks all throw NoSuchAlgorithmException naming the
		/// concrete class. A subclass supports a key kind only by overriding both its spec class
		/// getter and its translate method. Otherwise buildAttributeTemplate fails after KEY_TYPE
		/// and CLASS are already in the map.
		/// </summary>
		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public virtual Class getPrivateSpecClass()
		{
			throw new NoSuchAlgorithmException("Private keys not supported by this key translator(" + ObjectImpl.getClass(this).getName() + ")");
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public virtual void  translatePrivateKeySpec(KeySpec spec, TemplateAttributeMap map)
		{
			throw new NoSuchAlgorithmException("Private keys not supported by this key translator(" + ObjectImpl.getClass(this).getName() + ")");
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public virtual Class getPublicSpecClass()
		{
			throw new NoSuchAlgorithmException("Public keys not supported by this key translator(" + ObjectImpl.getClass(this).getName() + ")");
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public virtual void  translatePublicKeySpec(KeySpec spec, TemplateAttributeMap map)
		{
			throw new NoSuchAlgorithmException("Public keys not supported by this key translator(" + ObjectImpl.getClass(this).getName() + ")");
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public virtual Class getSecretSpecClass()
		{
			throw new NoSuchAlgorithmException("Secret keys not supported by this key translator(" + ObjectImpl.getClass(this).getName() + ")");
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public virtual void  translateSecretKeySpec(KeySpec spec, TemplateAttributeMap map)
		{
			throw new NoSuchAlgorithmException("Secret keys not supported by this key translator(" + ObjectImpl.getClass(this).getName() + ")");
		}

		[JavaFlags(0x408004)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
