using java.security.spec;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.security
{
	/// <summary>
	/// This class defines the <i>Service Provider Interface</i> (<b>SPI</b>)
	/// for the <code>KeyFactory</code> class.
	/// All the abstract methods in this class must be implemented by each
	/// cryptographic service provider who wishes to supply the implementation
	/// of a key factory for a particular algorithm.
	/// 
	/// <p> Key factories are used to convert <I>keys</I> (opaque
	/// cryptographic keys of type {@link Key}) into <I>key specifications</I>
	/// (transparent representations of the underlying key material), and vice
	/// versa.
	/// Key factories are bi-directional, i.e., they allow to build an opaque
	/// key object from a given key specification (key material), or to
	/// retrieve the underlying key material of a key object in a suitable
	/// format.
	/// 
	/// <p> Multiple compatible key specifications may exist for the same key.
	/// For example, a DSA public key may be specified using
	/// {@link java.security.spec.DSAPublicKeySpec DSAPublicKeySpec} or
	/// {@link java.security.spec.X509EncodedKeySpec X509EncodedKeySpec}.
	/// A key factory allows one to convert between compatible key specifications.
	/// 
	/// <p> Key factories are used by
	/// {@link java.security.KeyStore key stores} to store
	/// cryptographic keys in a protected format, and to retrieve
	/// them again.
	/// As opposed to key factories, which are unkeyed,
	/// key stores may be keyed, to enable access to
	/// protected keys.
	/// 
	/// <p> Every implementation of the Java platform is required to support the
	/// following standard <code>KeyFactory</code> algorithms:
	/// <ul>
	/// <li>{@code DiffieHellman}</li>
	/// <li>{@code DSA}</li>
	/// <li>{@code RSA}</li>
	/// </ul>
	/// These algorithms are described in the <a href=
	/// "{@docRoot}/../technotes/guides/security/StandardNames.html#KeyFactory">
	/// KeyFactory section</a> of the
	/// Java Cryptography Architecture Standard Algorithm Name Documentation.
	/// 
	/// </summary>
	/// <seealso cref="java.security.KeyFactory"/> </seealso>
	/// <seealso cref="java.security.Key"/> </seealso>
	/// <seealso cref="java.security.spec.DSAPublicKeySpec"/> </seealso>
	/// <seealso cref="java.security.spec.X509EncodedKeySpec"/>
	/// 
	/// @since 1.2 </seealso>
	
	public abstract class KeyFactorySpi {
	/// <summary>
	/// This class holds no state of its own. KeyFactory calls the four engine methods directly and
	/// returns their results unchanged, so whatever an implementation returns, including null, is
	/// what KeyFactory callers receive. Its exceptions also reach those callers without wrapping.
	/// Every copy made with KeyFactory.MemberwiseClone shares one instance of this delegate, so any
	/// state a subclass keeps is shared across those copies too.
	/// </summary>
	public KeyFactorySpi()
	{
		/* default constructor*/
		return;
	}
	
	
	/// <summary>
	/// Generates a public key object from the provided key specification
	/// (key material).
	/// </summary>
	/// <param name="keySpec"> the specification (key material) of the public key.
	/// 
	/// </param>
	/// <returns> the public key object.
	/// </returns>
	/// <exception cref="InvalidKeySpecException"> if the given key specification
	/// is inappropriate for this key factory to produce a public key. </exception>
	[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
	[JavaFlags(1028)]
	public abstract PublicKey engineGeneratePublic(java.security.spec.KeySpec keySpec);

	/// <summary>
	/// Generates a private key object from the provided key specification
	/// (key material).
	/// </summary>
	/// <param name="keySpec"> the specification (key material) of the private key.
	/// 
	/// </param>
	/// <returns> the private key object.
	/// </returns>
	/// <exception cref="InvalidKeySpecException"> if the given key specification
	/// is inappropriate for this key factory to produce a private key. </exception>
	[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
	[JavaFlags(1028)]
	public abstract PrivateKey engineGeneratePrivate(java.security.spec.KeySpec keySpec);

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
	/// 
	/// </param>
	/// <returns> the underlying key specification (key material) in an instance
	/// of the requested specification class.
	/// </returns>
	/// <exception cref="InvalidKeySpecException"> if the requested key specification is
	/// inappropriate for the given key, or the given key cannot be processed
	/// (e.g., the given key has an unrecognized format). </exception>
	[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
	[JavaFlags(1028)]
	public abstract java.security.spec.KeySpec engineGetKeySpec(Key key, java.lang.Class keySpec);

	/// <summary>
	/// Translates a key object, whose provider may be unknown or potentially
	/// untrusted, into a corresponding key object of this key factory.
	/// </summary>
	/// <param name="key"> the key whose provider is unknown or untrusted.
	/// 
	/// </param>
	/// <returns> the translated key.
	/// </returns>
	/// <exception cref="InvalidKeyException"> if the given key cannot be processed
	/// by this key factory. </exception>
	[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
	[JavaFlags(1028)]
	public abstract Key engineTranslateKey(Key key);

	/// <summary>
	/// Creates and returns a copy of this object. </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public virtual object MemberwiseClone() {
	  // The returned copy comes from base.MemberwiseClone and is shallow. Reference-type fields
	  // that a subclass adds are shared with the original, not duplicated.
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString() {
	  return ObjectImpl.jloToString(this);
	}

	}

}
