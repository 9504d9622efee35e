using System;
using java.security.spec;

namespace java.security
{
	
	/// <summary> This class defines the <i>Service Provider Interface</i> (<b>SPI</b>)
	/// for the <code>AlgorithmParameterGenerator</code> class,
	/// which is used to generate a set of parameters to be used with a certain
	/// algorithm.
	/// 
	/// <p> All the abstract methods in this class must be implemented by each
	/// cryptographic service provider who wishes to supply the implementation
	/// of a parameter generator for a particular algorithm.
	/// 
	/// </summary>
	/// <seealso cref="java.security.spec.AlgorithmParameterSpec">
	/// </seealso>
	/// <seealso cref="AlgorithmParameterGenerator">
	/// 
	/// </seealso>
	/// <seealso cref="AlgorithmParameters">
	/// </seealso>
	public abstract class AlgorithmParameterGeneratorSpi
	{
		/// <summary>
		/// Lists CloneNotSupportedException as a declared exception for J# callers, matching a Java
		/// throws clause.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// This public method hides object.MemberwiseClone. Only the shallow copy from the base
			// is returned, and the ObjectImpl.clone result is discarded.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		/// Uses the J# runtime helper rather than the default object.ToString.
		/// </summary>
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary> Initializes this parameter generator for a certain size
		/// and source of randomness.
		/// 
		/// </summary>
		/// <param name="size">the size (number of bits).
		/// </param>
		/// <param name="random">the source of randomness.
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void  engineInit(int size, SecureRandom random);
		
		/// <summary> Initializes this parameter generator with a set of algorithm-specific
		/// parameter generation values and a source of randomness.
		/// 
		/// </summary>
		/// <param name="genParamSpec">the set of algorithm-specific parameter generation values.
		/// </param>
		/// <param name="random">the source of randomness.
		/// 
		/// </param>
		/// <exception cref="java.security.InvalidAlgorithmParameterException">if the given parameter generation values
		/// are inappropriate for this parameter generator.
		/// 
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void engineInit(AlgorithmParameterSpec genParamSpec, SecureRandom random);
		
		/// <summary> Generates the parameters.
		/// 
		/// </summary>
		/// <returns> the new AlgorithmParameters object.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract AlgorithmParameters engineGenerateParameters();
	}
}
