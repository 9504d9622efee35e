/*
 * Converts between JCA parameter objects and initialization vectors for ciphers that take an IV.
 * translateToSpec turns an AlgorithmParameters object into an IvParameterSpec. extractIV and
 * translate accept only an IvParameterSpec and return its IV: extractIV wraps it in a
 * ByteBufferRef, and translate returns the raw signed-byte array. Each method first rejects null
 * input with ParamsTranslatorException. Type mismatches and conversion failures are reported with
 * that same exception type, so callers handle one failure type.
 */
using br.com.prinodor.misc;
using System;
using com.ms.vjsharp.cor;
using java.lang;
using java.security.spec;
using org.apache.log4j;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using javax.crypto.spec;
using java.security;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies {
	public class IvParameterSpecTranslator : ParamsTranslator {

		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		public virtual AlgorithmParameterSpec translateToSpec(AlgorithmParameters params_Renamed) {
			if (params_Renamed == null) {
				throw new ParamsTranslatorException("parameter spec must be non-null");
			}
			
			try {
				// getParameterSpec asks the parameters object for its IvParameterSpec view, and an
				// object that cannot give one raises InvalidParameterSpecException.
				return params_Renamed.getParameterSpec(Class.FromType(typeof(IvParameterSpec)));
			} catch (InvalidParameterSpecException e) {
				// The conversion failure is rethrown as ParamsTranslatorException with the
				// original exception attached as the cause.
				throw new ParamsTranslatorException("AlgorithmParameter does not  accept IvParameterSpec conversion", e);
			}
		}
		
		/// <summary> Parse IvParameteSpec to get the IV.
		/// 
		/// </summary>
		/// <param name="paramSpec">the spec
		/// </param>
		/// <returns> ByteBufferRef containing the IV
		/// 
		/// </returns>
		/// <exception cref="ParamsTranslatorException">
		/// if spec is not a IvParameterSpec 
		/// </exception>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		public virtual ByteBufferRef extractIV(AlgorithmParameterSpec paramSpec) {
			if (paramSpec == null) {
				throw new ParamsTranslatorException("parameter spec must be non-null");
			}
			// The message names both the expected class and the actual runtime class of the spec,
			// so a wrong spec type can be identified from the log alone.
			if (!(paramSpec is IvParameterSpec)) {
				throw new ParamsTranslatorException("parameter spec must be subclass of " + Class.FromType(typeof(IvParameterSpec)).getName() + " but " + "is " + global::com.ms.vjsharp.lang.ObjectImpl.getClass(paramSpec).getName());
			}
			IvParameterSpec ivSpec = (IvParameterSpec) paramSpec;
			// The array returned by getIV is wrapped in a ByteBufferRef rather than returned bare,
			// which is the form extractIV's callers receive.
			return new ByteBufferRef(ivSpec.getIV());
		}
	
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ParamsTranslatorException;")]
		public virtual sbyte[] translate(AlgorithmParameterSpec paramSpec) {
			if (paramSpec == null) {
				throw new ParamsTranslatorException("parameter spec must be non-null");
			}
			if (!(paramSpec is IvParameterSpec)) {
				throw new ParamsTranslatorException("parameter spec must be subclass of " + Class.FromType(typeof(IvParameterSpec)).getName() + " but " + "is " + global::com.ms.vjsharp.lang.ObjectImpl.getClass(paramSpec).getName());
			}
			
			IvParameterSpec ivSpec = (IvParameterSpec) paramSpec;
			// The IV is written in hex to the info log before it is returned, so every successful
			// call of translate leaves a log line.
			log.info("spec.getIV(): " + Tools.toHex(ivSpec.getIV()));
			return ivSpec.getIV();
		}
		/// <summary>
		/// Logger shared by all instances, used by translate for the IV trace.
		/// </summary>
		private static readonly Logger log = Logger.getLogger(Class.FromType(typeof(IvParameterSpecTranslator)));


        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
