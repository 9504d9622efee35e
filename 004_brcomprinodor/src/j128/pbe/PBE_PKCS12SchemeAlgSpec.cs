/*
 * Describes one PKCS #12 PBE algorithm: cipher and digest names, key and IV sizes in bytes, the
 * digest input block size handed to the KDF, and the factory that turns the derived IV into a
 * parameter spec.
 */
using System;
namespace br.com.prinodor.j128.pbe{
	public class PBE_PKCS12SchemeAlgSpec
	{
		private System.String cipherAlg;
		private System.String digestAlg;
		private PBE_PKCS12SchemeCipherSpecFactory specFactory;
		private int mdInputSize;
		private int keySize;
		private int ivSize;
		
		public PBE_PKCS12SchemeAlgSpec(System.String cipherAlg, System.String digestAlg, int keySize, int mdInputSize, PBE_PKCS12SchemeCipherSpecFactory specFactory, int ivSize)
		{
			this.cipherAlg = cipherAlg;
			this.digestAlg = digestAlg;
			this.keySize = keySize;
			this.mdInputSize = mdInputSize;
			this.specFactory = specFactory;
			this.ivSize = ivSize;
		}
		
		/// <summary>
		/// Leaves specFactory null and ivSize 0, so PBE_PKCS12Scheme derives no IV and uses the
		/// bare cipher name, as the RC4 entries do.
		/// </summary>
		public PBE_PKCS12SchemeAlgSpec(System.String cipherAlg, System.String digestAlg, int keySize, int mdInputSize)
		{
			this.cipherAlg = cipherAlg;
			this.digestAlg = digestAlg;
			this.keySize = keySize;
			this.mdInputSize = mdInputSize;
		}

		public virtual System.String getCipherAlg()
		{
			return cipherAlg;
		}
		
		public virtual System.String getDigestAlg()
		{
			return digestAlg;
		}
		
		public virtual PBE_PKCS12SchemeCipherSpecFactory getSpecFactory()
		{
			return specFactory;
		}
		
		/// <summary>
		/// Yields exactly one alias, for example PBE-PKCS12WithSHA1AndRC2-128 for the SHA1 and
		/// RC2-128 spec.
		/// </summary>
		public virtual java.util.Set getAliases()
		{
			java.util.Set aliasSet = new java.util.HashSet();
			
			aliasSet.add(PBE_PKCS12Scheme.PBE_PKCS12_ALG_PREFIX + "With" + digestAlg + "And" + cipherAlg);
			
			return aliasSet;
		}
		
		public virtual int getIvSize()
		{
			return ivSize;
		}
		
		public virtual int getMdInputSize()
		{
			return mdInputSize;
		}
		
		public virtual int getKeySize()
		{
			return keySize;
		}
	}
}
