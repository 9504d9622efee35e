/*
 * Keeps a two-way lookup between key algorithm codes and Java algorithm names. It is filled at
 * class load from the KeyAlgType constants and can take further entries through register.
 * fromAlgType and fromName throw KeyTypeMapException when nothing matches.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.util;
using br.com.prinodor.pkcs.pkcs11.provider;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	public class KeyTypeMap
	{
		private static readonly java.util.Map algCodeToName;

		private static readonly java.util.Map algNameToCode;

		/// <summary>
		/// Every key type KeyAlgType names, by its Java algorithm name.
		/// </summary>
		static KeyTypeMap()
		{
			algCodeToName = new java.util.HashMap();
			algNameToCode = new java.util.HashMap();
			KeyAlgType[] types = new KeyAlgType[] { KeyAlgType.TYPE_RSA, KeyAlgType.TYPE_RC2, KeyAlgType.TYPE_DES, KeyAlgType.TYPE_DES3, KeyAlgType.TYPE_CAST, KeyAlgType.TYPE_CAST3, KeyAlgType.TYPE_CAST5, KeyAlgType.TYPE_RC5, KeyAlgType.TYPE_IDEA, KeyAlgType.TYPE_CDMF, KeyAlgType.TYPE_AES };
			for (int i = 0; i < types.Length; i++)
				register(types[i].getJavaName(), types[i].getCode());
		}

		public static void  register(System.String name, long code)
		{
			// The code is boxed so it can serve as a map key. Lookups build a new Long with the
			// same value, which matches because equal Long values are equal keys. A repeated name
			// or code overwrites its entry, but the other map keeps its older pairing.
			java.lang.Long ALG_CODE = new java.lang.Long(code);

			algCodeToName.put(ALG_CODE, name);
			algNameToCode.put(name, ALG_CODE);
		}

		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyTypeMapException;")]
		public static System.String fromAlgType(long code)
		{
			System.String name = (System.String) algCodeToName.get(new java.lang.Long(code));
			if (name == null)
				throw new br.com.prinodor.pkcs.pkcs11.provider.KeyTypeMapException("Error: no algorithm found for code " + code);

			return name;
		}

		/// <summary>
		/// Looks the name up exactly as given, with no trimming or case change, so names that
		/// differ only in case or spacing do not match.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyTypeMapException;")]
		public static long fromName(System.String name)
		{
			java.lang.Long code = (java.lang.Long) algNameToCode.get(name);

			if (code == null)
				throw new br.com.prinodor.pkcs.pkcs11.provider.KeyTypeMapException("Error: no code found for algorithm \"" + name + "\"");

			return code.longValue();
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
