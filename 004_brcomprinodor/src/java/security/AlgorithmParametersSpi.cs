using System;
using java.io;
using java.security.spec;

namespace java.security
{
    /// <summary> This class defines the <i>Service Provider Interface</i> (<b>SPI</b>)
    /// for the <code>AlgorithmParameters</code> class, which
    /// is used to manage algorithm parameters.
    /// 
    /// <p> All the abstract methods in this class must be implemented by each
    /// cryptographic service provider who wishes to supply the implementation
    /// of a particular algorithm parameters engine.
    /// 
    /// <p>Parameters may be specified in either their transparent representation
    /// (see {@link #engineInit(AlgorithmParameterSpec) engineInit}),
    /// or their encoded representation
    /// (see {@link #engineInit(byte[]) engineInit}).
    /// Transparent representation of parameters is represented by
    /// {@link java.security.spec.AlgorithmParameterSpec}.
    /// 
    /// </summary>
    /// <seealso cref="AlgorithmParameters">
    /// 
    /// </seealso>
    /// <seealso cref="java.security.spec.AlgorithmParameterSpec">
    /// 
    /// </seealso>
    /// <seealso cref="java.security.spec.DSAParameterSpec">
    /// </seealso>
    public abstract class AlgorithmParametersSpi
    {
		/// <summary>
		/// This public method hides object.MemberwiseClone and returns a shallow copy. Any state a
		/// subclass keeps in reference fields is therefore shared between the original and the
		/// copy, and the ObjectImpl.clone result is discarded.
		/// </summary>
		public virtual Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		/// Uses the J# runtime helper rather than the default object.ToString. This is separate
		/// from engineToString, which subclasses supply to describe the parameters themselves.
		/// </summary>
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary> Initializes this parameters object using the parameters
		/// specified in <code>paramSpec</code>.
		/// 
		/// </summary>
		/// <param name="paramSpec">the parameter specification.
		/// 
		/// 
		/// </param>
		/// <exception cref="java.security.spec.InvalidParameterSpecException">if the given parameter specification
		/// is inappropriate for the initialization of this parameter object,
		/// or if this parameter object has been already initialized.
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void engineInit(AlgorithmParameterSpec paramSpec);
		
		/// <summary> Imports the specified parameters and decodes them
		/// according to the primary decoding format for parameters.
		/// The primary decoding format for parameters is ASN.1, if an
		/// ASN.1 specification for this type of parameters exists.
		/// 
		/// </summary>
		/// <param name="params">the encoded parameters.
		/// 
		/// 
		/// </param>
		/// <exception cref="java.io.IOException">on decoding errors,
		/// or if this parameter object has been already initialized.
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void engineInit(sbyte[] @params);
		
		/// <summary> Imports the parameters from <code>params</code> and
		/// decodes them according to the specified decoding scheme.
		/// If <code>format</code> is null, the
		/// primary decoding format for parameters is used. The primary decoding
		/// format is ASN.1, if an ASN.1 specification for these parameters
		/// exists.
		/// 
		/// </summary>
		/// <param name="params">the encoded parameters.
		/// </param>
		/// <param name="format">the name of the decoding scheme.
		/// 
		/// 
		/// </param>
		/// <exception cref="java.io.IOException">on decoding errors,
		/// or if this parameter object has been already initialized.
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void engineInit(sbyte[] @params, System.String format);
		
		/// <summary> Returns a (transparent) specification of this parameters
		/// object.
		/// <code>paramSpec</code> identifies the specification class in which
		/// the parameters should be returned. It could, for example, be
		/// <code>DSAParameterSpec.class</code>, to indicate that the
		/// parameters should be returned in an instance of the
		/// <code>DSAParameterSpec</code> class.
		/// 
		/// </summary>
		/// <param name="paramSpec">the specification class in which
		/// the parameters should be returned.
		/// 
		/// </param>
		/// <returns> the parameter specification.
		/// 
		/// </returns>
		/// <exception cref="java.security.spec.InvalidParameterSpecException">if the requested parameter
		/// specification is inappropriate for this parameter object,
		/// or if this parameter object has not been initialized.
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract AlgorithmParameterSpec engineGetParameterSpec(java.lang.Class paramSpec);
		
		/// <summary> Returns the parameters in their primary encoding format.
		/// The
		/// primary encoding format for parameters is ASN.1, if an ASN.1
		/// specification for these parameters exists.
		/// 
		/// </summary>
		/// <returns> the parameters encoded using their primary encoding format.
		/// 
		/// </returns>
		/// <exception cref="java.io.IOException">on encoding errors,
		/// or if this parameter object has not been initialized.
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract sbyte[] engineGetEncoded();
		
		/// <summary> Returns the parameters encoded in the specified scheme.
		/// If <code>format</code> is null, the
		/// primary encoding format for parameters is used. The primary encoding
		/// format is ASN.1, if an ASN.1 specification for these parameters
		/// exists.
		/// 
		/// </summary>
		/// <param name="format">the name of the encoding scheme.
		/// 
		/// </param>
		/// <returns> the parameters encoded using the specified encoding scheme.
		/// 
		/// </returns>
		/// <exception cref="java.io.IOException">on encoding errors,
		/// or if this parameter object has not been initialized.
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract sbyte[] engineGetEncoded(System.String format);
		
		/// <summary> Returns a formatted string describing the parameters.
		/// 
		/// </summary>
		/// <returns> a formatted string describing the parameters.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract System.String engineToString();
    }
}
