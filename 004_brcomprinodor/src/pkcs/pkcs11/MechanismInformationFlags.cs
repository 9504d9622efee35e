/*
 * Stores twenty mechanism capability flags as one boolean array whose positions line up with a
 * parallel name table, so each flag can be queried by index and listed by name.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_MECHANISM_INFO flags (CKF_HW to CKF_EXTENSION), in the order the native layer
	/// passes them.
	/// </summary>
	public class MechanismInformationFlags : java.io.Serializable
	{
		/// <summary>
		/// Entry i names flags[i]. Adding or reordering a flag means changing this table, the
		/// constructor's array and any fixed index such as the one in canSign, all together.
		/// </summary>
		private static readonly System.String[] names = new System.String[] { "hw", "encrypt", "decrypt", "digest", "sign", "sign_recover", "verify", "verify_recover", "generate", "generate_key_pair", "wrap", "unwrap", "derive", "ec_f_p", "ec_f_2m", "ec_ecparameters", "ec_namedcurve", "ec_uncompress", "ec_compress", "extension" };
		private bool[] flags;

		public MechanismInformationFlags(bool hw, bool encrypt, bool decrypt, bool digest, bool sign, bool signRecover, bool verify, bool verifyRecover, bool generate, bool generateKeyPair, bool wrap, bool unwrap, bool derive, bool ecFp, bool ecF2m, bool ecEcParameters, bool ecNamedCurve, bool ecUncompress, bool ecCompress, bool extension)
		{
			this.flags = new bool[] { hw, encrypt, decrypt, digest, sign, signRecover, verify, verifyRecover, generate, generateKeyPair, wrap, unwrap, derive, ecFp, ecF2m, ecEcParameters, ecNamedCurve, ecUncompress, ecCompress, extension };
		}

		/// <summary>
		/// CKF_SIGN: the mechanism can sign.
		/// </summary>
		public virtual bool canSign()
		{
			// Position 4 is the fifth constructor argument, sign.
			return flags[4];
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer().append("[MechanismInformationFlags");
			// Only set flags are appended: with just sign and verify true the result is
			// [MechanismInformationFlags sign verify], and with none set it is
			// [MechanismInformationFlags].
			for (int i = 0; i < flags.Length; i++)
			{
				if (flags[i])
					sb.append(" ").append(names[i]);
			}
			return sb.append("]").ToString();
		}
	} //class MechanismInformationFlags
} //namespace br.com.prinodor.pkcs.pkcs11
