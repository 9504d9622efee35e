/*
 * Registers PKCS #12 PBE algorithms in a static alias-to-spec map and creates a PBE_PKCS12Scheme
 * for a requested alias. The static constructor fills the map with five SHA1-based entries: RC2
 * and RC4 at 40 and 128 bits, and TripleDES. register stores a spec under every alias it reports,
 * so a later spec with the same alias replaces the earlier one.
 */
using System;
namespace br.com.prinodor.j128.pbe{
	public class PBE_PKCS12SchemeFactory : PBESchemeFactory
	{
		private const System.String RC2_128_ALG_NAME = "RC2-128";
		private const System.String RC2_40_ALG_NAME = "RC2-40";
		private const int RC2_IV_SIZE = 8;
		private const System.String RC4_128_ALG_NAME = "RC4-128";
		private const System.String RC4_40_ALG_NAME = "RC4-40";
		private const System.String TRIPLE_DES_ALG_NAME = "TripleDES";
		private const int TRIPLE_DES_KEY_SIZE = 24;
		private const int TRIPLE_DES_IV_SIZE = 8;
		private const System.String SHA1_ALG_NAME = "SHA1";
		private const int SHA1_INPUT_SIZE = 64;
		
		/// <summary>
		/// Shared by every instance, with alias strings as keys and PBE_PKCS12SchemeAlgSpec values;
		/// filled by register.
		/// </summary>
		private static java.util.Map algSpecs;
		
		public static void  register(PBE_PKCS12SchemeAlgSpec algSpec)
		{
			java.util.Set aliasSet = algSpec.getAliases();
			java.util.Iterator aliases = aliasSet.iterator();
			while (aliases.hasNext())
				algSpecs.put(aliases.next(), algSpec);
		}
		
		private static PBE_PKCS12SchemeAlgSpec getAlgSpec(System.String alias_Renamed)
		{
			return (PBE_PKCS12SchemeAlgSpec) algSpecs.get(alias_Renamed);
		}
		
		/// <summary>
		/// An unknown alias throws PBEException instead of returning null; lookup needs the exact
		/// stored string, such as PBE-PKCS12WithSHA1AndTripleDES.
		/// </summary>
		public virtual PBEScheme createPBEScheme(System.String alias_Renamed)
		{
			PBE_PKCS12SchemeAlgSpec algSpec = getAlgSpec(alias_Renamed);
			if (algSpec == null)
				throw new PBEException("Alias (" + alias_Renamed + ") not registered in PBE_PKCS12 Scheme factory");
			return new PBE_PKCS12Scheme(algSpec);
		}
		
		/// <summary>
		/// Returns the map's keySet view itself, so it reflects later register calls.
		/// </summary>
		public static java.util.Set staticGetAliasSet()
		{
			return algSpecs.keySet();
		}
		
		public virtual java.util.Set getAliasSet()
		{
			return staticGetAliasSet();
		}

		public class IvCipherSpecFactory:PBE_PKCS12SchemeCipherSpecFactory
		{
			public virtual java.security.spec.AlgorithmParameterSpec createSpec(SByte[] iv)
			{
				return new javax.crypto.spec.IvParameterSpec(iv);
			}
		}
		/// <summary>
		/// The RC2 factories fix the effective key bits in the parameter spec, 40 or 128, matching
		/// the 5- and 16-byte keys registered below.
		/// </summary>
		public class RC2_40CipherSpecFactory:PBE_PKCS12SchemeCipherSpecFactory
		{
			public virtual java.security.spec.AlgorithmParameterSpec createSpec(SByte[] iv)
			{
				return new javax.crypto.spec.RC2ParameterSpec(40, iv);
			}
		}
		public class RC2_128CipherSpecFactory:PBE_PKCS12SchemeCipherSpecFactory
		{
			public virtual java.security.spec.AlgorithmParameterSpec createSpec(SByte[] iv)
			{
				return new javax.crypto.spec.RC2ParameterSpec(128, iv);
			}
		}
		static PBE_PKCS12SchemeFactory()
		{
			{
				algSpecs = new java.util.HashMap();
				
				PBE_PKCS12SchemeCipherSpecFactory rc2_40_spec = new RC2_40CipherSpecFactory();
				// Key sizes are in bytes, 5 for 40-bit and 16 for 128-bit; SHA1_INPUT_SIZE of 64
				// is the SHA-1 block size in bytes, which the KDF uses.
				register(new PBE_PKCS12SchemeAlgSpec(RC2_40_ALG_NAME, SHA1_ALG_NAME, 5, SHA1_INPUT_SIZE, rc2_40_spec, RC2_IV_SIZE));
				PBE_PKCS12SchemeCipherSpecFactory rc2_128_spec = new RC2_128CipherSpecFactory();
				register(new PBE_PKCS12SchemeAlgSpec(RC2_128_ALG_NAME, SHA1_ALG_NAME, 16, SHA1_INPUT_SIZE, rc2_128_spec, RC2_IV_SIZE));
				register(new PBE_PKCS12SchemeAlgSpec(RC4_40_ALG_NAME, SHA1_ALG_NAME, 5, SHA1_INPUT_SIZE));
				register(new PBE_PKCS12SchemeAlgSpec(RC4_128_ALG_NAME, SHA1_ALG_NAME, 16, SHA1_INPUT_SIZE));
				PBE_PKCS12SchemeCipherSpecFactory tdes_spec = new IvCipherSpecFactory();
				register(new PBE_PKCS12SchemeAlgSpec(TRIPLE_DES_ALG_NAME, SHA1_ALG_NAME, TRIPLE_DES_KEY_SIZE, SHA1_INPUT_SIZE, tdes_spec, TRIPLE_DES_IV_SIZE));
			}
		}
	}
}
