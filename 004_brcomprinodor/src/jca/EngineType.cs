/*
 * Maps each JCA engine kind to the name it has in provider properties and to the SPI base class
 * its implementations extend. The fifteen fixed instances come from the private constructor and
 * are listed in all. The public constructor searches that list by class ancestry, and forName
 * searches it by exact name. Equality and hashing use only the property name, so an instance built
 * from a class equals the fixed instance it matched.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.jca
{
	/// <summary>
	/// A kind of JCA engine, named as in provider properties ("Cipher", "MessageDigest"...). Two
	/// engine types are equal when their property names are.
	/// </summary>
	public sealed class EngineType
	{
		public static readonly EngineType TYPE_ALGORITHM_PARAMS = new EngineType("AlgorithmParameters", typeof(java.security.AlgorithmParametersSpi));
		public static readonly EngineType TYPE_ALGORITHM_PARAMS_GEN = new EngineType("AlgorithmParameterGenerator", typeof(java.security.AlgorithmParameterGeneratorSpi));
		public static readonly EngineType TYPE_CERTIFICATE_FACTORY = new EngineType("CertificateFactory", typeof(java.security.cert.CertificateFactorySpi));
		public static readonly EngineType TYPE_CIPHER = new EngineType("Cipher", typeof(javax.crypto.CipherSpi));
		public static readonly EngineType TYPE_KEY_AGREEMENT = new EngineType("KeyAgreement", typeof(javax.crypto.KeyAgreementSpi));
		public static readonly EngineType TYPE_KEY_FACTORY = new EngineType("KeyFactory", typeof(java.security.KeyFactorySpi));
		public static readonly EngineType TYPE_KEY_GEN = new EngineType("KeyGenerator", typeof(javax.crypto.KeyGeneratorSpi));
		public static readonly EngineType TYPE_KEY_PAIR_GEN = new EngineType("KeyPairGenerator", typeof(java.security.KeyPairGeneratorSpi));
		public static readonly EngineType TYPE_KEY_STORE = new EngineType("KeyStore", typeof(java.security.KeyStoreSpi));
		public static readonly EngineType TYPE_MAC = new EngineType("Mac", typeof(javax.crypto.MacSpi));
		public static readonly EngineType TYPE_MESSAGE_DIGEST = new EngineType("MessageDigest", typeof(java.security.MessageDigestSpi));
		public static readonly EngineType TYPE_SECRET_KEY_FACTORY = new EngineType("SecretKeyFactory", typeof(javax.crypto.SecretKeyFactorySpi));
		public static readonly EngineType TYPE_SECURE_RANDOM = new EngineType("SecureRandom", typeof(java.security.SecureRandomSpi));
		public static readonly EngineType TYPE_SIGNATURE = new EngineType("Signature", typeof(java.security.SignatureSpi));
		public static readonly EngineType TYPE_PROVIDER = new EngineType("Provider", typeof(java.security.Provider));

		/// <summary>
		/// The same objects under shorter names; fourteen aliases, and TYPE_PROVIDER has none.
		/// </summary>
		public static readonly EngineType AlgorithmParameters = TYPE_ALGORITHM_PARAMS;
		public static readonly EngineType AlgorithmParameterGenerator = TYPE_ALGORITHM_PARAMS_GEN;
		public static readonly EngineType CertificateFactory = TYPE_CERTIFICATE_FACTORY;
		public static readonly EngineType Cipher = TYPE_CIPHER;
		public static readonly EngineType KeyAgreement = TYPE_KEY_AGREEMENT;
		public static readonly EngineType KeyFactory = TYPE_KEY_FACTORY;
		public static readonly EngineType KeyGenerator = TYPE_KEY_GEN;
		public static readonly EngineType KeyPairGenerator = TYPE_KEY_PAIR_GEN;
		public static readonly EngineType KeyStore = TYPE_KEY_STORE;
		public static readonly EngineType Mac = TYPE_MAC;
		public static readonly EngineType MessageDigest = TYPE_MESSAGE_DIGEST;
		public static readonly EngineType SecretKeyFactory = TYPE_SECRET_KEY_FACTORY;
		public static readonly EngineType SecureRandom = TYPE_SECURE_RANDOM;
		public static readonly EngineType Signature = TYPE_SIGNATURE;

		/// <summary>
		/// Must be declared after the TYPE_ fields: static initializers run in textual order, so an
		/// earlier declaration would fill the array with nulls. The public constructor takes the
		/// first match in this order.
		/// </summary>
		private static readonly EngineType[] all = new EngineType[] {
			TYPE_ALGORITHM_PARAMS, TYPE_ALGORITHM_PARAMS_GEN, TYPE_CERTIFICATE_FACTORY, TYPE_CIPHER, TYPE_KEY_AGREEMENT,
			TYPE_KEY_FACTORY, TYPE_KEY_GEN, TYPE_KEY_PAIR_GEN, TYPE_KEY_STORE, TYPE_MAC, TYPE_MESSAGE_DIGEST,
			TYPE_SECRET_KEY_FACTORY, TYPE_SECURE_RANDOM, TYPE_SIGNATURE, TYPE_PROVIDER };

		private readonly string propertyName;
		private readonly Type spiType;

		private EngineType(string propertyName, Type spiType)
		{
			this.propertyName = propertyName;
			this.spiType = spiType;
		}

		/// <summary>The engine type whose SPI base class engineClass extends.</summary>
		[JavaThrownExceptions("1;br/com/prinodor/jca/UnknownEngineTypeException;")]
		public EngineType(java.lang.Class engineClass)
		{
			// The runtime Type behind the Java class, needed for IsAssignableFrom below.
			Type t = engineClass.getType();
			foreach (EngineType e in all)
			{
				// True when t is the SPI class itself or derives from it. For example, a class
				// extending CipherSpi matches TYPE_CIPHER and gets the name "Cipher".
				if (e.spiType.IsAssignableFrom(t))
				{
					// A constructor cannot return the shared instance, so it copies its fields;
					// the new object is still equal to the fixed one through Equals.
					propertyName = e.propertyName;
					spiType = e.spiType;
					return;
				}
			}
			// Reached when no listed SPI base class is assignable from the class.
			throw new UnknownEngineTypeException(engineClass);
		}

		/// <summary>The engine type named as in provider properties, for table rows that name no class.</summary>
		public static EngineType forName(string propertyName)
		{
			// Compares with ==, so the match is exact and case-sensitive: "cipher" does not find
			// TYPE_CIPHER and ends in the exception.
			foreach (EngineType e in all)
				if (e.propertyName == propertyName)
					return e;
			throw new java.lang.IllegalArgumentException("unknown engine type: " + propertyName);
		}

		/// <summary>The name the engine type has in provider properties, as in "Cipher.DES".</summary>
		public string getPropertyName()
		{
			return propertyName;
		}

		public override bool Equals(object o)
		{
			EngineType e = o as EngineType;
			// spiType is ignored, so equality rests only on the name.
			return e != null && e.propertyName == propertyName;
		}

		public override int GetHashCode()
		{
			// Hashes the same field Equals compares, keeping equal objects in the same hash
			// bucket.
			return propertyName.GetHashCode();
		}

		public override string ToString()
		{
			return propertyName;
		}
	}
}
