using java.security.spec;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.security
{
	/// <summary>
	/// This class defines the <i>Service Provider Interface</i> (<b>SPI</b>) for
	/// the <code>KeyPairGenerator</code> class, which is used to generate pairs of
	/// public and private keys.
	/// 
	/// <p> All the abstract methods in this class must be implemented by each
	/// cryptographic service provider who wishes to supply the implementation
	/// of a key pair generator for a particular algorithm.
	/// 
	/// <p> In case the client does not explicitly initialize the KeyPairGenerator
	/// (via a call to an {@code initialize} method), each provider must
	/// supply (and document) a default initialization. For example, the Sun
	/// provider uses a default modulus size (keysize) of 1024 bits.
	/// 
	/// </summary>
	/// <seealso cref="java.security.KeyPairGenerator"/> </seealso>
	/// <seealso cref="java.security.Key"/> </seealso>
	
	public abstract class KeyPairGeneratorSpi:KeyPairGenerator {

	/// <summary>
	/// Creates a key pair generator object.
	/// 
	/// </summary>
	
        public KeyPairGeneratorSpi(string algorithm):base(algorithm) {}


	/// <summary>
	///  Initializes the key pair generator for a certain keysize, using
	///  the given source of randomness.
	/// </summary>
	/// <param name="keysize"> the keysize. This is an
	/// algorithm-specific metric, such as modulus length, specified in
	/// number of bits. </param>
	/// <param name="random"> the source of randomness. </param>
	public abstract override void initialize(int keysize, SecureRandom random);

	/// <summary>
	/// Initialization from algorithm parameters is not supported.
	/// </summary>
	/// <exception cref="java.lang.UnsupportedOperationException"> always. </exception>
	[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
	public override void initialize(java.security.spec.AlgorithmParameterSpec @params, SecureRandom random) {
	  // Every call with algorithm parameters ends here, so a subclass can only be set up through
	  // initialize(int, SecureRandom) unless it overrides this method. The exception is an
	  // unchecked UnsupportedOperationException, not the declared
	  // InvalidAlgorithmParameterException, so a handler for the declared type does not catch it.
	  throw new java.lang.UnsupportedOperationException();
	}

	/// <summary>
	/// Generates a key pair.
	/// </summary>
	/// <returns> the newly generated {@code KeyPair} </returns>
	public abstract override KeyPair generateKeyPair();

	/// <summary>
	/// Creates and returns a copy of this object. </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public override object MemberwiseClone() {
	  // The copy is shallow: reference-type fields from this class and from KeyPairGenerator are
	  // shared with the original.
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString() {
	  return ObjectImpl.jloToString(this);
	}
	}

}
