using java.security.spec;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.security
{
	using InvalidKeySpecException = java.security.spec.InvalidKeySpecException;
	using KeySpec = java.security.spec.KeySpec;

	/// <summary>
	/// Key factories are used to convert keys (opaque
	/// cryptographic keys of type {@link Key}) into key specifications
	/// ({@link KeySpec transparent representations of the underlying
	/// key material}), and vice versa.
	/// 
	/// <p> They are bi-directional, i.e., allow to build
	/// an opaque key object from a given key specification, or to
	/// retrieve the underlying key material of a key object
	/// in a suitable format.
	/// 
	/// <p> Key factories are applicable to both public keys
	/// ({@link PublicKey}) and private keys ({@link PrivateKey}). 
	/// 
	/// <p> Multiple compatible key specifications may exist for the same key.
	/// For example, a DSA public key may be specified using
	/// <seealso cref="DSAPublicKeySpec"/> or
	/// <seealso cref="java.security.spec.X509EncodedKeySpec"/>.
	/// A key factory can be used to translate between compatible key specifications.
	/// 
	/// <p> The following is an example of how to use a RSA key factory
	/// to convert a RSA public key from its
	/// encoding to a RSAPublicKeySpec (which provides
	/// 
	/// <pre> {@code
	/// RSAPublicKeySpec rsaKeySpec = keyFactory.getKeySpec(publicKey,
	///     RSAPublicKeySpec.class);
	/// } </pre>
	/// 
	/// <p>
	/// Note: An instance of a JCA non-identity-based
	/// <seealso cref="java.security.Key"/> is really a {@code Key} plus algorithm parameters (if any),
	/// but the key factory only creates the key part, not the parameters part.
	/// 
	/// @see java.security.spec.KeySpec
	/// @see java.security.spec.DSAPublicKeySpec
	/// @see java.security.spec.X509EncodedKeySpec
	/// @since 1.2 </summary>
	
	public class KeyFactory {
		
		
	 // The algorithm associated with this key factory. 
	 private string algorithm;
	 
	 // The provider 
	 private Provider provider;
		
	 // The provider implementation (delegate) 
	 private KeyFactorySpi keyFacSpi;
	 
	 /// <summary>
	 /// Creates a KeyFactory object.
	 /// </summary>
	 /// <param name="keyFacSpi"> the delegate
	 /// </param>
	 /// <param name="provider"> the provider
	 /// </param>
	 /// <param name="algorithm"> the name of the algorithm to use
	 /// 
	 /// @since 1.5 </param>
	 [JavaFlags(4)]
	 public KeyFactory(KeyFactorySpi keyFacSpi, Provider provider, string algorithm) {
	 // References are stored as given, with no null check. A null keyFacSpi fails only when the
	 // first generate, getKeySpec or translateKey call reaches it.
	 this.keyFacSpi = keyFacSpi;
	 this.provider = provider;
	 this.algorithm = algorithm;
	 }
		
	 /// <summary>
	 /// Returns a KeyFactory object that converts
	 /// public/private keys of the specified algorithm.
	 /// 
	 /// <p> This method traverses the list of registered security Providers,
	 /// starting with the most preferred Provider.
	 /// A new KeyFactory object encapsulating the
	 /// KeyFactorySpi implementation from the first
	 /// Provider that supports the specified algorithm is returned.
	 /// 
	 /// <p> Note that the list of registered providers may be retrieved via
	 /// the {@link Security#getProviders() Security.getProviders()} method.
	 /// </summary>
	 /// <param name="algorithm"> the name of the requested key algorithm.
	 /// See the KeyFactory section in the <a href=
	 /// "{@docRoot}/../technotes/guides/security/crypto/CryptoSpec.html#AppA">
	 /// Java Cryptography Architecture API Specification &amp; Reference </a> 
	 /// for information about standard algorithm names.
	 /// </param>
	 /// <returns> the new KeyFactory object.
	 /// </returns>
	 /// <exception cref="NoSuchAlgorithmException"> if no Provider supports a KeyFactorySpi
	 /// implementation for the
	 /// specified algorithm. </exception>
	 /// <seealso cref="Provider"/> </exception>
	 [JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
	 public static KeyFactory getInstance(string algorithm) {
		try {
			// This overload passes null where the two-argument overload passes a non-empty
			// provider name. The lookup returns a pair: objs[0] is cast to KeyFactorySpi and
			// objs[1] to Provider, so any other types throw InvalidCastException here.
			object[] objs = Factory.getImpl(algorithm, "KeyFactory", (string) null);
			return new KeyFactory((KeyFactorySpi)objs[0], (Provider)objs[1], algorithm);
		} catch(NoSuchProviderException) {
			// Callers of this overload only ever see NoSuchAlgorithmException. The provider
			// exception is replaced, not attached as the cause, so its message does not reach the
			// caller.
			throw new NoSuchAlgorithmException(algorithm+" not found");
		}
	 }
		
	 /// <summary>
	 /// Returns a KeyFactory object that converts 
	 /// public/private keys of the specified algorithm.
	 /// 
	 /// <p> A new KeyFactory object encapsulating the
	 /// KeyFactorySpi implementation from the specified provider
	 /// is returned.  The specified provider must be registered
	 /// in the security provider list.
	 /// 
	 /// <p> Note that the list of registered providers may be retrieved via
	 /// the {@link Security#getProviders() Security.getProviders()} method.
	 /// </summary>
	 /// <param name="algorithm"> the name of the requested key algorithm. 
	 /// See the KeyFactory section in the <a href=
	 /// "{@docRoot}/../technotes/guides/security/crypto/CryptoSpec.html#AppA">
	 /// Java Cryptography Architecture API Specification &amp; Reference </a> 
	 /// for information about standard algorithm names.
	 /// </param>
	 /// <param name="provider"> the string name of the provider.
	 /// </param>
	 /// <returns> the new KeyFactory object.
	 /// </returns>
	 /// <exception cref="NoSuchAlgorithmException"> if a KeyFactorySpi
	 /// implementation for the specified algorithm is not
	 /// available from the specified provider.
	 /// </exception>
	 /// <exception cref="NoSuchProviderException"> if the specified provider is not
	 /// registered in the security provider list.
	 /// </exception>
	 /// <exception cref="IllegalArgumentException"> if the provider is null or empty.
	 /// </exception>
	 /// <seealso cref="Provider"/> </exception>
	[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
	 public static KeyFactory getInstance(string algorithm, string provider) {
	// A null or empty name is rejected here, so this overload never sends the lookup the null that
	// the one-argument getInstance uses. A missing provider name is reported as
	// IllegalArgumentException, not as NoSuchProviderException.
	if ((provider == null) || (provider.Length == 0)) {
		throw new java.lang.IllegalArgumentException("missing provider");

	}
	// Unlike the one-argument overload, this one does not catch NoSuchProviderException from the
	// lookup, so it reaches the caller.
	object[] objs = Factory.getImpl(algorithm, "KeyFactory", provider);
	// The algorithm string is stored as the caller wrote it, so getAlgorithm returns that spelling
	// rather than a name taken from the provider.
	return new KeyFactory((KeyFactorySpi)objs[0], (Provider)objs[1], algorithm);
	 }
		
	 /// <summary>
	 /// Returns the provider of this key factory object.
	 /// </summary>
	 /// <returns> the provider of this key factory object
	 /// </returns>
	 [JavaFlags(17)]
	 public Provider getProvider() {
	return this.provider;
	 }
		
	 /// <summary>
	 /// Returns the name of the algorithm associated with this
	 /// key factory.
	 /// </summary>
	 /// <returns> the name of the algorithm associated with this key factory.
	 /// </returns>
	 [JavaFlags(17)]
	 public string getAlgorithm() {
	return this.algorithm;
	 }
		

	 /// <summary>
	 /// Generates a public key object from the provided key
	 /// specification (key material).
	 /// </summary>
	 /// <param name="keySpec"> the specification (key material) of the public key.

	 /// </param>
	 /// <returns> the public key object.
	 /// </returns>
	 /// <exception cref="InvalidKeySpecException"> if the given key specification
	 /// is inappropriate for this key factory to produce a public key. </exception>
	[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
	[JavaFlags(17)]
	 public PublicKey generatePublic(java.security.spec.KeySpec keySpec) {
	// generatePublic, generatePrivate, getKeySpec and translateKey all forward straight to the
	// delegate. There are no argument checks here, so a null keySpec or key reaches the provider
	// as it is, and the provider's exceptions pass through unchanged.
	return keyFacSpi.engineGeneratePublic(keySpec);
	 }
		
	 /// <summary>
	 /// Generates a private key object from the provided key
	 /// specification (key material).
	 /// </summary>
	 /// <param name="keySpec"> the specification (key material) of the private key.

	 /// </param>
	 /// <returns> the private key object.
	 /// </returns>
	 /// <exception cref="InvalidKeySpecException"> if the given key specification
	 /// is inappropriate for this key factory to produce a private key. </exception>
	[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
	[JavaFlags(17)]
	 public PrivateKey generatePrivate(java.security.spec.KeySpec keySpec) {
	return keyFacSpi.engineGeneratePrivate(keySpec);
	 }
		
	 /// <summary>
	 /// Returns a specification (key material) of the given key object.
	 /// <code>keySpec</code> identifies the specification class in which
	 /// the key material should be returned. It could, for example, be
	 /// <code>DSAPublicKeySpec.class</code>, to indicate that the
	 /// key material should be returned in an instance of the
	 /// <code>DSAPublicKeySpec</code> class.
	 /// </summary>
	 /// <param name="key"> the key.
	 /// </param>
	 /// <param name="keySpec"> the specification class in which
	 /// the key material should be returned.

	 /// </param>
	 /// <returns> the underlying key specification (key material) in an instance
	 /// of the requested specification class.
	 /// </returns>
	 /// <exception cref="InvalidKeySpecException"> if the requested key specification is
	 /// inappropriate for the given key, or the given key cannot be processed
	 /// (e.g., the given key has an unrecognized format). </exception>
	[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
	[JavaFlags(17)]
	 public java.security.spec.KeySpec getKeySpec(Key key, java.lang.Class keySpec) {
	return keyFacSpi.engineGetKeySpec(key, keySpec);
	 }
		
	 /// <summary>
	 /// Translates a key object, whose provider may be unknown or potentially
	 /// untrusted, into a corresponding key object of this key factory.
	 /// </summary>
	 /// <param name="key"> the key whose provider is unknown or untrusted.

	 /// </param>
	 /// <returns> the translated key.
	 /// </returns>
	 /// <exception cref="InvalidKeyException"> if the given key cannot be processed
	 /// by this key factory. </exception>
	[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
	[JavaFlags(17)]
	 public Key translateKey(Key key) {
	return keyFacSpi.engineTranslateKey(key);
	 }
		
	/// <summary>
	/// Creates and returns a copy of this object. </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public virtual object MemberwiseClone() {
	  // The copy is shallow: it shares keyFacSpi and provider with this factory, so both objects
	  // use the same delegate instance.
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString() {
	  return ObjectImpl.jloToString(this);
	}

	}

}
