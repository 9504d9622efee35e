/*
 * Parameter translator for algorithms that take no parameters. Each method returns null when given
 * null and throws ParamsTranslatorException for any non-null input, so a caller passing null gets
 * null back from every method.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.security;
using java.security.spec;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	
	
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslator;")]
	public class NullParamsTranslator : ParamsTranslator
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		public virtual AlgorithmParameterSpec translateToSpec(AlgorithmParameters @params)
		{
			if (@params == null)
				return null;

			throw new ParamsTranslatorException("Parameters cannot be used in this algorithm.");
		}

		/// <summary>
		/// No IV exists without parameters, so a null spec yields a null buffer reference rather
		/// than an empty one.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		public virtual ByteBufferRef extractIV(AlgorithmParameterSpec paramSpec)
		{
			if (paramSpec == null)
				return null;

			throw new ParamsTranslatorException("Parameters cannot be used in this algorithm.");
		}

		/// <summary>
		/// Returns null, not an empty array, for a null spec.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		public virtual sbyte[] translate(AlgorithmParameterSpec spec)
		{
			if (spec == null)
				return null;

			throw new ParamsTranslatorException("Parameters cannot be used in this algorithm.");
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
