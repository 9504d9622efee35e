/*
 * Maps a numeric key type code to and from a Java algorithm name through two parallel tables,
 * where entry i of the code table goes with entry i of the name table. Instances are compared and
 * hashed by code alone, so a type built from a name equals the predefined constant with the same
 * code.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_KEY_TYPE of a key (CKK_*), with the Java algorithm name the provider uses for it.
	/// </summary>
	public class KeyAlgType : java.io.Serializable
	{
		/// <summary>
		/// Both arrays must keep the same length and order. Code 0x18 appears twice, so lookups by
		/// code always stop at the first entry, CAST5.
		/// </summary>
		private static readonly long[] codes = new long[] { 0x00, 0x01, 0x02, 0x10, 0x11, 0x12, 0x13, 0x15, 0x16, 0x17, 0x18, 0x18, 0x19, 0x1A, 0x1B, 0x1C, 0x1D, 0x1E, 0x1F };
		private static readonly System.String[] names = new System.String[] { "RSA", "DSA", "DH", "GENERIC", "RC2", "RC4", "DES", "DESede", "CAST", "CAST3", "CAST5", "CAST128", "RC5", "IDEA", "SKIPJACK", "BATON", "JUNIPER", "CDMF", "AES" };

		public static readonly KeyAlgType TYPE_RSA = new KeyAlgType(0x00L);
		public static readonly KeyAlgType TYPE_RC2 = new KeyAlgType(0x11L);
		public static readonly KeyAlgType TYPE_DES = new KeyAlgType(0x13L);
		public static readonly KeyAlgType TYPE_DES3 = new KeyAlgType(0x15L);
		public static readonly KeyAlgType TYPE_CAST = new KeyAlgType(0x16L);
		public static readonly KeyAlgType TYPE_CAST3 = new KeyAlgType(0x17L);
		public static readonly KeyAlgType TYPE_CAST5 = new KeyAlgType(0x18L);
		public static readonly KeyAlgType TYPE_CAST128 = new KeyAlgType(0x18L);
		public static readonly KeyAlgType TYPE_RC5 = new KeyAlgType(0x19L);
		public static readonly KeyAlgType TYPE_IDEA = new KeyAlgType(0x1AL);
		public static readonly KeyAlgType TYPE_CDMF = new KeyAlgType(0x1EL);
		public static readonly KeyAlgType TYPE_AES = new KeyAlgType(0x1FL);

		private long code;

		public KeyAlgType(long code)
		{
			this.code = code;
		}

		/// <summary>
		/// The type of a Java algorithm name ("RSA", "DESede"...); an unknown name throws.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public KeyAlgType(System.String javaName)
		{
			// This is a case-sensitive linear match: "DESede" hits index 7 and gives 0x15, while
			// "desede" or null matches nothing and falls through to the throw.
			for (int i = 0; i < names.Length; i++)
			{
				if (names[i].Equals(javaName))
				{
					this.code = codes[i];
					return;
				}
			}
			throw new java.security.NoSuchAlgorithmException(new java.lang.StringBuffer().append("Unknown key algorithm ").append(javaName).ToString());
		}

		public virtual long getCode()
		{
			return code;
		}

		/// <summary>
		/// The Java name of the code; an unknown code gives its hex value.
		/// </summary>
		public virtual System.String getJavaName()
		{
			// The first matching code wins, so TYPE_CAST128 (0x18) reports CAST5. A code absent
			// from the table, such as 0x14, comes back as "0x14".
			for (int i = 0; i < codes.Length; i++)
			{
				if (codes[i] == code)
					return names[i];
			}
			return new java.lang.StringBuffer().append("0x").append(java.lang.Long.toHexString(code)).ToString();
		}

		public override bool Equals(object o)
		{
			return (o is KeyAlgType) && ((KeyAlgType) o).code == code;
		}

		public override int GetHashCode()
		{
			// Truncating the long is enough here because Equals compares the same code, so equal
			// types always get equal hashes.
			return (int) code;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[KeyAlgType ").append(getJavaName()).append("]").ToString();
		}
	} //class KeyAlgType
} //namespace br.com.prinodor.pkcs.pkcs11
