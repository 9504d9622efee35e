namespace br.com.prinodor.j128.pbe
{
	
	using System;

    /// <summary>
    /// Simple class to capture the alias components of a PBES1 Scheme
    /// </summary>
    public class PBES1SchemeAlgSpec
	{
		private System.String cipherAlg;
		private System.String digestAlg;
		private PBES1SchemeCipherSpecFactory specFactory;
		
		/// <summary>
		/// The alias is built from the digest name and the cipher name. The spec factory supplies
		/// the IV parameter spec for the cipher.
		/// </summary>
		public PBES1SchemeAlgSpec(System.String cipherAlg, System.String digestAlg, PBES1SchemeCipherSpecFactory specFactory)
		{
			this.cipherAlg = cipherAlg;
			this.digestAlg = digestAlg;
			this.specFactory = specFactory;
		}
		
		public virtual System.String getCipherAlg()
		{
			return cipherAlg;
		}
		
		public virtual System.String getDigestAlg()
		{
			return digestAlg;
		}
		
		public virtual PBES1SchemeCipherSpecFactory getSpecFactory()
		{
			return specFactory;
		}
		
		/// <summary> Builds the alias set from the cipher and digest associated with this alias spec.</summary>
		/// <returns> the single element alias set containing the concatenation of the cipher and digest
		/// with all the relevant prefixes and qualifiers for that alias.
        /// </returns>
		public virtual java.util.Set getAliases()
		{
			java.util.Set aliases = new java.util.HashSet();
			// Example: digest MD5 with cipher DES gives the alias "PBES1WithMD5AndDES".
			aliases.add(PBES1Scheme.PBES1_ALG_PREFIX + "With" + this.digestAlg + "And" + this.cipherAlg);
			return aliases;
		}
	}
}
