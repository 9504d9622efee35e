using System;
using System.IO;
using java.lang;
using java.io;
using java.security;
using java.security.spec;
using javax.crypto.spec;
using br.com.prinodor.asn1;
using br.com.prinodor.j128;

namespace br.com.prinodor.j128
{
	
	/// <summary> This class implements the parameter (IV) used in cryptography
	/// algorithms needing it like IDEA.
	/// </summary>
	public class IVParametersSpi:AlgorithmParametersSpi
	{
		/// <summary> Initialize this parameter object using the parameters specified in <code> paramSpec</code>.
		/// 
		/// </summary>
		/// <param name="paramSpec">the IVParameterSpec which specifies the parameters to use
		/// </param>
		override public void  engineInit(AlgorithmParameterSpec paramSpec)
		{			
			// Null is rejected with an unchecked IllegalArgumentException before the type check,
			// and this overload does no license check.
			if (paramSpec == null)
				throw new IllegalArgumentException("the algorithm parameter can?t be null.");
			
			// If an object is provided, it must be of the right type.
			if (!(paramSpec is IvParameterSpec))
				throw new InvalidParameterSpecException("algorithm parameters not supported.");
			
			IvParameterSpec specifiedParams = (IvParameterSpec) paramSpec;
			// The IvParameterSpec from javax.crypto returns a fresh copy from getIV, so the
			// caller's spec and this object do not share the array.
			iv = specifiedParams.getIV();
		}
		
		
		
		/// <summary> Imports the specified parameters and decodes them according to the
		/// ASN.1 type IV as defined in RFC 2630. The paramaters are assumed to
		/// be BER encoded (ASN.1).
		/// 
		/// </summary>
		/// <param name="params">the encoded parameters
		/// </param>
		override public void  engineInit(sbyte[] @params)
		{
			// Null is rejected before the license check, so a null argument fails the same way
			// whether or not a license is granted.
			if (@params == null)
				throw new IllegalArgumentException("the algorithm parameter can?t be null.");
			
			License.checkJ128CryptoLibLicense();
			// The encoded form is a single ASN.1 OCTET STRING whose content is the IV bytes.
			// engineGetEncoded produces the same form.
			ASN1OctetString asn1 = new ASN1OctetString();
			try 
			{
				asn1.decode(@params);
			}
			catch (DecodingException e)
			{
				// Decoding failures are reported as java.io.IOException, the exception this
				// overload is expected to throw.
				throw new java.io.IOException("Could not decode byte array: " + e.getMessage());
			}
			iv = asn1.getByteArray();
		}

		
		
		/// <summary> Imports the parameters from <code>params</code> and decodes
		/// them according to the specified decoding scheme.
		/// Decoding formats supported are "ASN.1".
		/// 
		/// </summary>
		/// <param name="params">the encoded parameters.
		/// </param>
		/// <param name="format">the name of the decoding scheme.
		/// </param>
		override public void  engineInit(sbyte[] @params, System.String format)
		{			
			// The format name is ignored. Every format, including null, is decoded as ASN.1.
			this.engineInit(@params);
		}
		
		
		
		
		
		/// <summary> Returns a (transparent) specification of this parameters object.
		/// <code>paramSpec</code> identifies the specification class in which
		/// the parameters should be returned.
		/// 
		/// </summary>
		/// <param name="paramSpec">the specification class in which
		/// the parameters should be returned.
		/// </param>
		/// <returns>the parameter specification.
		/// </returns>
		override public AlgorithmParameterSpec engineGetParameterSpec(java.lang.Class paramSpec)
		{			
			// This is true when paramSpec is IvParameterSpec or one of its supertypes, such as
			// AlgorithmParameterSpec. Calling this before any successful engineInit fails here,
			// because iv is still null.
			if (paramSpec.isAssignableFrom(java.lang.Class.FromType(typeof(IvParameterSpec))))
				return new IvParameterSpec((sbyte[]) iv.Clone());
			else
				throw new InvalidParameterSpecException("paramSpec class " + "must be assignable to " + "IvParameterSpec");
		}
		

		/// <summary> Returns the parameters in their primary encoding format.</summary>
		/// <returns> the parameters encoded.
		/// 
		/// </returns>
		override public sbyte[] engineGetEncoded()
		{
			// The output round-trips through engineInit(sbyte[]).
			ASN1OctetString asn1 = new ASN1OctetString(iv);
			try 
			{
				return asn1.getBytes();
			}
			catch (EncodingException e)
			{
				throw new java.io.IOException("Could not encode octet string:" + e.getMessage());
			}
		}
		
		
		/// <summary> Returns the parameter values encoded in the specified scheme.
		/// If format is null, the primary encoding format for parameters
		/// is used. The primary encoding format is ASN.1.
		/// 
		/// </summary>
		/// <param name="format">the name of the encoding format.
		/// 
		/// </param>
		/// <returns>the parameters encoded using the specified encoding scheme.
		/// </returns>
		override public sbyte[] engineGetEncoded(System.String format)
		{		
			// The format name is ignored, so every format gets the ASN.1 encoding.
			return engineGetEncoded();
		}
		
		
		/// <summary> Returns a string describing the encoding format of the parameters.</summary>
		/// <returns> a string describing the format.
		/// 
		/// </returns>
		override public System.String engineToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder("Initialization Vector: ");
			
			// Each byte becomes two lowercase hex digits followed by a space; for example, {0x0A,
			// 0xFF} gives "Initialization Vector: 0a ff ".
			for (int i = 0; i < iv.Length; i++)
			{
				// Masking makes the byte unsigned: -1 becomes 255, which prints as "ff". Without
				// the mask, toHexString of a negative int prints eight digits.
				int v = iv[i] & 0xFF;
				// Values below 0x10 get a leading zero so every byte takes two digits.
				if (v < 0x10)
					result.Append('0');
				result.Append(Integer.toHexString(v));
				result.Append(' ');
			}
			
			return result.ToString();
		}
		
		/// <summary>
		/// This is null until one of the engineInit overloads succeeds.
		/// </summary>
		private sbyte[] iv;	// the initialization vector	
	}
}
