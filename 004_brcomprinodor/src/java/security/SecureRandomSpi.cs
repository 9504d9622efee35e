using System;
using java.security.spec;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.security
{
	/// <summary>
	/// This class defines the <i>Service Provider Interface</i> (<b>SPI</b>)
	/// for the {@code SecureRandom} class.
	/// All the abstract methods in this class must be implemented by each
	/// cryptographic service provider who wishes to supply the implementation
	/// of a cryptographically strong pseudo-random number generator.
	/// 
	/// @since 1.2
	/// </summary>
	
	[JavaInterfaces("1;java/io/Serializable;")]
	public abstract class SecureRandomSpi : java.io.Serializable {
		
	/// <summary> use serialVersionUID from Sun 1.2 for interoperability. </summary>
	private const long serialVersionUID = -2991854161009191830L;

	/// <summary>
	/// Reseeds this random object. The given seed supplements, rather than
	/// replaces, the existing seed. Thus, repeated calls are guaranteed
	/// never to reduce randomness.
	/// </summary>
	/// <param name="seed"> the seed. </param>
	[JavaFlags(1028)]
        public abstract void engineSetSeed(sbyte[] seed);

	/// <summary>
	/// Generates a user-specified number of random bytes.
	/// </summary>
	/// <param name="bytes"> the array to be filled in with random bytes. </param>
	[JavaFlags(1028)]
        public abstract void engineNextBytes(sbyte[] bytes);



	/// <summary>
	/// Returns the given number of seed bytes.  This call may be used to
	/// seed other random number generators.
	/// </summary>
	/// <param name="numBytes"> the number of seed bytes to generate.
	/// </param>
	/// <returns> the seed bytes.
	/// 
	/// @since 1.2 </returns>
	[JavaFlags(1028)]
        public abstract sbyte[] engineGenerateSeed(int numBytes);

	/// <summary>
	/// This class holds no state; each subclass keeps its own generator state and must implement
	/// the three engine methods above. engineNextBytes writes into the caller's array, so the
	/// array's length sets how many bytes are produced. engineGenerateSeed returns its bytes
	/// instead of filling an array.
	/// </summary>
	public SecureRandomSpi()
	{
		/* default constructor*/
		return;
	}


	/// <summary>
	/// Creates and returns a copy of this object. </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public virtual object MemberwiseClone() {
	  // The copy is shallow: reference-type fields holding generator state are shared with the
	  // original rather than duplicated.
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString() {
	  return ObjectImpl.jloToString(this);
	}
	}

}
