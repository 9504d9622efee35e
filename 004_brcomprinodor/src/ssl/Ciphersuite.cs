/*
 * Describes one SSL cipher suite, chosen by its numeric id. The constructor's switch fills in a
 * display name, a description, a key-exchange label, a key-size limit, a certificate-type code and
 * a CipherSpec holding that suite's cipher and MAC settings. After construction only the enabled
 * flag changes. CiphersuiteList keeps one instance per suite and flips that flag through
 * setEnabled. ClientDHPublicMsg reads the key-exchange label to build a key pair generator, and
 * toArrayString turns the fields into four display lines.
 */
using System;
namespace br.com.prinodor.ssl
{
	using System;
	using java.io;
	/// <summary>
	/// Serializable is the Java marker interface from J#'s java.io, so instances can go through
	/// Java-style object serialization.
	/// </summary>
	public sealed class Ciphersuite : Serializable
	{
		/// <summary>
		/// Key-exchange labels stored in keyExchAlgorithm: NONE only for SSL_NULL_WITH_NULL_NULL,
		/// RSA for the plain RSA suites, and DH for every DH, DHE and anonymous DH suite alike.
		/// Ephemeral and anonymous variants get no label of their own. ClientDHPublicMsg passes
		/// this label to createKeyPairGenerator, so the DH value has to stay a name the provider
		/// accepts.
		/// </summary>
		public const string KEA_NULL = "NONE";
		public const string KEA_RSA = "RSA";
		public const string KEA_DH = "DH";
		/// <summary>
		/// Key-size limits in bits, copied into keyExchSizeLimit. Each EXPORT suite gets the 512
		/// limit for its exchange type and every other suite with a key exchange gets 1024. The
		/// null suite gets 0, which toArrayString shows as not defined.
		/// </summary>
		public const int MAX_RSA_KEY_SIZE = 1024;
		public const int MAX_DH_KEY_SIZE = 1024;
		public const int MAX_RSA_KEY_EXPORT_SIZE = 512;
		public const int MAX_DH_KEY_EXPORT_SIZE = 512;
		/// <summary>
		/// Suite ids run from 0 to 27. The same value is stored in id and is what getIDList sends
		/// as two bytes, high byte first. Every value here fits in the low byte, so the high byte
		/// is 0; for example SSL_DHE_RSA_WITH_3DES_EDE_CBC_SHA = 22 becomes 0, 22.
		/// </summary>
		public const short SSL_NULL_WITH_NULL_NULL = 0;
		public const short SSL_RSA_WITH_NULL_MD5 = 1;
		public const short SSL_RSA_WITH_NULL_SHA = 2;
		public const short SSL_RSA_EXPORT_WITH_RC4_40_MD5 = 3;
		public const short SSL_RSA_WITH_RC4_128_MD5 = 4;
		public const short SSL_RSA_WITH_RC4_128_SHA = 5;
		public const short SSL_RSA_EXPORT_WITH_RC2_CBC_40_MD5 = 6;
		public const short SSL_RSA_WITH_IDEA_CBC_SHA = 7;
		public const short SSL_RSA_EXPORT_WITH_DES40_CBC_SHA = 8;
		public const short SSL_RSA_WITH_DES_CBC_SHA = 9;
		public const short SSL_RSA_WITH_3DES_EDE_CBC_SHA = 10;
		public const short SSL_DH_DSS_EXPORT_WITH_DES40_CBC_SHA = 11;
		public const short SSL_DH_DSS_WITH_DES_CBC_SHA = 12;
		public const short SSL_DH_DSS_WITH_3DES_EDE_CBC_SHA = 13;
		public const short SSL_DH_RSA_EXPORT_WITH_DES40_CBC_SHA = 14;
		public const short SSL_DH_RSA_WITH_DES_CBC_SHA = 15;
		public const short SSL_DH_RSA_WITH_3DES_EDE_CBC_SHA = 16;
		public const short SSL_DHE_DSS_EXPORT_WITH_DES40_CBC_SHA = 17;
		public const short SSL_DHE_DSS_WITH_DES_CBC_SHA = 18;
		public const short SSL_DHE_DSS_WITH_3DES_EDE_CBC_SHA = 19;
		public const short SSL_DHE_RSA_EXPORT_WITH_DES40_CBC_SHA = 20;
		public const short SSL_DHE_RSA_WITH_DES_CBC_SHA = 21;
		public const short SSL_DHE_RSA_WITH_3DES_EDE_CBC_SHA = 22;
		public const short SSL_DH_anon_EXPORT_WITH_RC4_40_MD5 = 23;
		public const short SSL_DH_anon_WITH_RC4_128_MD5 = 24;
		public const short SSL_DH_anon_EXPORT_WITH_DES40_CBC_SHA = 25;
		public const short SSL_DH_anon_WITH_DES_CBC_SHA = 26;
		public const short SSL_DH_anon_WITH_3DES_EDE_CBC_SHA = 27;
		/// <summary>
		/// Set from the constructor argument even when that argument matches no case in the switch.
		/// </summary>
		private short id;
		/// <summary>
		/// Starts true for every suite; only setEnabled changes it afterwards.
		/// </summary>
		private bool enabled;
		private string name;
		private string description;
		private string keyExchAlgorithm;
		private int keyExchSizeLimit;
		/// <summary>
		/// Certificate-type code per suite: 1 for the RSA and DHE_RSA suites, 2 for DHE_DSS, 3 for
		/// DH_RSA, 4 for DH_DSS, and -1 for the null and anonymous suites.
		/// </summary>
		private sbyte certificateType;
		/// <summary>
		/// Public so CiphersuiteList.setExportables can read it directly. getCipherSpec returns
		/// this same reference, so callers share one CipherSpec with the suite.
		/// </summary>
		public CipherSpec cipherSpec;
		/// <summary>
		/// Leaves every field at its default (null, 0, false) and is reachable only from inside
		/// this class.
		/// </summary>
		private Ciphersuite()
		{
		}
		
		/// <summary>
		/// Copies the id, sets enabled, then fills the other fields from the matching case. An id
		/// that matches no case keeps only id and enabled. Its name, description, keyExchAlgorithm
		/// and cipherSpec stay null and its numbers stay 0, so later calls such as toArrayString,
		/// which dereferences getCipherSpec, throw.
		/// </summary>
		public Ciphersuite(short ciphersuiteType)
		{
			id = ciphersuiteType;
			enabled = true;
			switch (ciphersuiteType)
			{
				
				// The null suite has no key exchange, certificate code -1 and size limit 0. Its
				// CipherSpec is built from NULL names and zeros, with the fourth argument true.
				case Ciphersuite.SSL_NULL_WITH_NULL_NULL: 
					name = "SSL_NULL_WITH_NULL_NULL";
					description = "Not assigned";
					keyExchAlgorithm = KEA_NULL;
					certificateType = -1;
					keyExchSizeLimit = 0;
					cipherSpec = new CipherSpec(1, "NULL", "NULL", true, 0, 0, 0, 0, 0, 0, 0);
					break;
				
				
				case Ciphersuite.SSL_RSA_WITH_NULL_MD5: 
					name = "SSL_RSA_WITH_NULL_MD5";
					description = "RSA key exchange/data not encrypted/MD5 in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_SIZE;
					cipherSpec = new CipherSpec(1, "NULL", "MD5", false, 16, 48, 0, 0, 0, 0, 0);
					break;
				
				
				case Ciphersuite.SSL_RSA_WITH_NULL_SHA: 
					name = "SSL_RSA_WITH_NULL_SHA";
					description = "RSA key exchange/data not encrypted/SHA in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_SIZE;
					cipherSpec = new CipherSpec(1, "NULL", "SHA", false, 20, 40, 0, 0, 0, 0, 0);
					break;
				
				
				// First EXPORT suite. Each EXPORT suite takes the 512-bit limit and passes true as
				// the fourth CipherSpec argument, as the null suite does; every other suite passes
				// false.
				case Ciphersuite.SSL_RSA_EXPORT_WITH_RC4_40_MD5: 
					name = "SSL_RSA_EXPORT_WITH_RC4_40_MD5";
					description = "RSA export key exchange/data encrypted with RC4_40/MD5 in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(1, "RC4", "MD5", true, 16, 48, 5, 16, 0, 0, 40);
					break;
				
				
				case Ciphersuite.SSL_RSA_WITH_RC4_128_MD5: 
					name = "SSL_RSA_WITH_RC4_128_MD5";
					description = "RSA key exchange/data encrypted with RC4/MD5 in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_SIZE;
					cipherSpec = new CipherSpec(1, "RC4", "MD5", false, 16, 48, 16, 16, 0, 0, 128);
					break;
				
				
				case Ciphersuite.SSL_RSA_WITH_RC4_128_SHA: 
					name = "SSL_RSA_WITH_RC4_128_SHA";
					description = "RSA key exchange/data encrypted with RC4/SHA in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_SIZE;
					cipherSpec = new CipherSpec(1, "RC4", "SHA", false, 20, 40, 16, 16, 0, 0, 128);
					break;
				
				
				case Ciphersuite.SSL_RSA_EXPORT_WITH_RC2_CBC_40_MD5: 
					name = "SSL_RSA_EXPORT_WITH_RC2_CBC_40_MD5";
					description = "RSA export key exchange/data encrypted with RC2_40/MD5 in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(2, "RC2/CBC", "MD5", true, 16, 48, 5, 16, 8, 8, 40);
					break;
				
				
				case Ciphersuite.SSL_RSA_WITH_IDEA_CBC_SHA: 
					name = "SSL_RSA_WITH_IDEA_CBC_SHA";
					description = "RSA key exchange/data encrypted with IDEA/SHA in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "IDEA/CBC", "SHA", false, 20, 40, 16, 16, 8, 8, 128);
					break;
				
				
				case Ciphersuite.SSL_RSA_EXPORT_WITH_DES40_CBC_SHA: 
					name = "SSL_RSA_EXPORT_WITH_DES40_CBC_SHA";
					description = "RSA export key exchange/data encrypted with DES_40/SHA in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", true, 20, 40, 5, 8, 8, 8, 40);
					break;
				
				
				case Ciphersuite.SSL_RSA_WITH_DES_CBC_SHA: 
					name = "SSL_RSA_WITH_DES_CBC_SHA";
					description = "RSA key exchange/data encrypted with DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", false, 20, 40, 8, 8, 8, 8, 56);
					break;
				
				
				case Ciphersuite.SSL_RSA_WITH_3DES_EDE_CBC_SHA: 
					name = "SSL_RSA_WITH_3DES_EDE_CBC_SHA";
					description = "RSA key exchange/data encrypted with Triple-DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_RSA;
					certificateType = 1;
					keyExchSizeLimit = MAX_RSA_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "3DES/CBC", "SHA", false, 20, 40, 24, 24, 8, 8, 168);
					break;
				
				
				// From here on the suites use DH key exchange. The DSS-certificate and
				// RSA-certificate variants differ only in certificateType and description.
				case Ciphersuite.SSL_DH_DSS_EXPORT_WITH_DES40_CBC_SHA: 
					name = "SSL_DH_DSS_EXPORT_WITH_DES40_CBC_SHA";
					description = "DH with DSS-based certificates/data encrypted with DES_40/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 4;
					keyExchSizeLimit = MAX_DH_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", true, 20, 40, 5, 8, 8, 8, 40);
					break;
				
				
				case Ciphersuite.SSL_DH_DSS_WITH_DES_CBC_SHA: 
					name = "SSL_DH_DSS_WITH_DES_CBC_SHA";
					description = "DH with DSS-based certificates/data encrypted with DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 4;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", false, 20, 40, 8, 8, 8, 8, 56);
					break;
				
				
				case Ciphersuite.SSL_DH_DSS_WITH_3DES_EDE_CBC_SHA: 
					name = "SSL_DH_DSS_WITH_3DES_EDE_CBC_SHA";
					description = "DH with DSS-based certificates/data encrypted with Triple-DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 4;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "3DES/CBC", "SHA", false, 20, 40, 24, 24, 8, 8, 168);
					break;
				
				
				case Ciphersuite.SSL_DH_RSA_EXPORT_WITH_DES40_CBC_SHA: 
					name = "SSL_DH_RSA_EXPORT_WITH_DES40_CBC_SHA";
					description = "DH with RSA-based certificates/data encrypted with DES_40/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 3;
					keyExchSizeLimit = MAX_DH_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", true, 20, 40, 5, 8, 8, 8, 40);
					break;
				
				
				case Ciphersuite.SSL_DH_RSA_WITH_DES_CBC_SHA: 
					name = "SSL_DH_RSA_WITH_DES_CBC_SHA";
					description = "DH with RSA-based certificates/data encrypted with DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 3;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", false, 20, 40, 8, 8, 8, 8, 56);
					break;
				
				
				case Ciphersuite.SSL_DH_RSA_WITH_3DES_EDE_CBC_SHA: 
					name = "SSL_DH_RSA_WITH_3DES_EDE_CBC_SHA";
					description = "DH with RSA-based certificates/data encrypted with Triple-DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 3;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "3DES/CBC", "SHA", false, 20, 40, 24, 24, 8, 8, 168);
					break;
				
				
				// Ephemeral DH suites share the DH label and size limits with the fixed-DH suites
				// above; only certificateType and description set them apart.
				case Ciphersuite.SSL_DHE_DSS_EXPORT_WITH_DES40_CBC_SHA: 
					name = "SSL_DHE_DSS_EXPORT_WITH_DES40_CBC_SHA";
					description = "Ephemeral DH with DSS-based certificates/data encrypted with DES_40/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 2;
					keyExchSizeLimit = MAX_DH_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", true, 20, 40, 5, 8, 8, 8, 40);
					break;
				
				
				case Ciphersuite.SSL_DHE_DSS_WITH_DES_CBC_SHA: 
					name = "SSL_DHE_DSS_WITH_DES_CBC_SHA";
					description = "Ephemeral DH with DSS-based certificates/data encrypted with DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 2;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", false, 20, 40, 8, 8, 8, 8, 56);
					break;
				
				
				case Ciphersuite.SSL_DHE_DSS_WITH_3DES_EDE_CBC_SHA: 
					name = "SSL_DHE_DSS_WITH_3DES_EDE_CBC_SHA";
					description = "Ephemeral DH with DSS-based certificates/data encrypted with Triple-DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 2;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "3DES/CBC", "SHA", false, 20, 40, 24, 24, 8, 8, 168);
					break;
				
				
				case Ciphersuite.SSL_DHE_RSA_EXPORT_WITH_DES40_CBC_SHA: 
					name = "SSL_DHE_RSA_EXPORT_WITH_DES40_CBC_SHA";
					description = "Ephemeral DH with RSA signatures/data encrypted with DES_40/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 1;
					keyExchSizeLimit = MAX_DH_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", true, 20, 40, 5, 8, 8, 8, 40);
					break;
				
				
				case Ciphersuite.SSL_DHE_RSA_WITH_DES_CBC_SHA: 
					name = "SSL_DHE_RSA_WITH_DES_CBC_SHA";
					description = "Ephemeral DH with RSA signatures/data encrypted with DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 1;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", false, 20, 40, 8, 8, 8, 8, 56);
					break;
				
				
				case Ciphersuite.SSL_DHE_RSA_WITH_3DES_EDE_CBC_SHA: 
					name = "SSL_DHE_RSA_WITH_3DES_EDE_CBC_SHA";
					description = "Ephemeral DH with RSA signatures/data encrypted with Triple-DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = 1;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "3DES/CBC", "SHA", false, 20, 40, 24, 24, 8, 8, 168);
					break;
				
				
				// Anonymous DH suites get certificateType -1, as the null suite does, with the
				// same DH label and size limits as the other DH suites.
				case Ciphersuite.SSL_DH_anon_EXPORT_WITH_RC4_40_MD5: 
					name = "SSL_DH_anon_EXPORT_WITH_RC4_40_MD5";
					description = "Anonymous DH/data encrypted with RC4_40/MD5 in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = -1;
					keyExchSizeLimit = MAX_DH_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(1, "RC4", "MD5", true, 16, 48, 5, 16, 0, 0, 40);
					break;
				
				
				case Ciphersuite.SSL_DH_anon_WITH_RC4_128_MD5: 
					name = "SSL_DH_anon_WITH_RC4_128_MD5";
					description = "Anonymous DH/data encrypted with RC4/MD5 in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = -1;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(1, "RC4", "MD5", false, 16, 48, 16, 16, 0, 0, 128);
					break;
				
				
				case Ciphersuite.SSL_DH_anon_EXPORT_WITH_DES40_CBC_SHA: 
					name = "SSL_DH_anon_EXPORT_WITH_DES40_CBC_SHA";
					description = "Anonymous DH/data encrypted with DES_40/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = -1;
					keyExchSizeLimit = MAX_DH_KEY_EXPORT_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", true, 20, 40, 5, 8, 8, 8, 40);
					break;
				
				
				case Ciphersuite.SSL_DH_anon_WITH_DES_CBC_SHA: 
					name = "SSL_DH_anon_WITH_DES_CBC_SHA";
					description = "Anonymous DH/data encrypted with DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = -1;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "DES/CBC", "SHA", false, 20, 40, 8, 8, 8, 8, 56);
					break;
				
				
				case Ciphersuite.SSL_DH_anon_WITH_3DES_EDE_CBC_SHA: 
					name = "SSL_DH_anon_WITH_3DES_EDE_CBC_SHA";
					description = "Anonymous DH/data encrypted with Triple-DES/SHA in MAC`s";
					keyExchAlgorithm = KEA_DH;
					certificateType = -1;
					keyExchSizeLimit = MAX_DH_KEY_SIZE;
					cipherSpec = new CipherSpec(2, "3DES/CBC", "SHA", false, 20, 40, 24, 24, 8, 8, 168);
					break;
				}
		}
		
		public short getID()
		{
			return id;
		}
		
		public bool getEnabled()
		{
			return enabled;
		}
		
		public string getName()
		{
			return name;
		}
		
		public string getDescription()
		{
			return description;
		}
		
		public string getKeyExchAlgorithm()
		{
			return keyExchAlgorithm;
		}
		
		public int getKeyExchSizeLimit()
		{
			return keyExchSizeLimit;
		}
		
		public sbyte getCertificateType()
		{
			return certificateType;
		}
		
		public CipherSpec getCipherSpec()
		{
			return cipherSpec;
		}
		
		public void  setEnabled(bool enabled)
		{
			this.enabled = enabled;
		}
		
		/// <summary>
		/// Builds four display lines: suite name, encryption, key exchange and MAC. Each of the
		/// last three falls back to "not defined" when its size is 0 or less. For
		/// SSL_RSA_WITH_DES_CBC_SHA the key-exchange line reads "Key Exchange: RSA with 1024
		/// bits", with two spaces before bits. The MAC line likewise has two spaces before "[" and
		/// before "bytes".
		/// </summary>
		public string[] toArrayString()
		{
			string[] infos = new string[4];
			infos[0] = new System.Text.StringBuilder().Append("Cipher: ").Append(getName()).ToString();
			// The nested StringBuilders only concatenate pieces; the result equals "Encryption: "
			// + algorithm + " with " + size + " bits".
			if (getCipherSpec().getKeyBitsSize() > 0)
				infos[1] = new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Encryption: ").Append(getCipherSpec().getCipherAlgorithm()).ToString()).Append(" with ").ToString()).Append(getCipherSpec().getKeyBitsSize()).ToString()).Append(" bits").ToString();
			else
				infos[1] = "Encryption: not defined";
			// The limit is 0 only for the null suite, which therefore shows "Key Exchange: not
			// defined".
			if (getKeyExchSizeLimit() > 0)
				infos[2] = new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("Key Exchange: ").Append(getKeyExchAlgorithm()).ToString()).Append(" with ").ToString()).Append(getKeyExchSizeLimit()).ToString()).Append("  bits").ToString();
			else
				infos[2] = "Key Exchange: not defined";
			if (getCipherSpec().getHashSize() > 0)
				infos[3] = new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("MAC: ").Append(getCipherSpec().getMacAlgorithm()).ToString()).Append("  [").ToString()).Append(getCipherSpec().getHashSize()).ToString()).Append("  bytes]").ToString();
			else
				infos[3] = "MAC: not defined";
			return infos;
		}
		
		/// <summary>
		/// Hides the protected Object.MemberwiseClone with a public one. base.MemberwiseClone gives
		/// a shallow copy, so the clone shares the same CipherSpec and strings but has its own
		/// enabled flag; enabling one copy does not enable the other.
		/// </summary>
		public new object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		/// Delegates to the J# runtime's Java-style toString helper; no field of the suite is read
		/// here.
		/// </summary>
		public override string ToString()
		{
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
