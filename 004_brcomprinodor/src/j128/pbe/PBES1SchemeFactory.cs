namespace br.com.prinodor.j128.pbe
{
	
	using System;

	using java.security.spec;

	using javax.crypto.spec;
	using org.apache.log4j;
	
	/// <summary>
	/// Maps PBES1 aliases to cipher and digest specs and builds PBES1Scheme instances from them.
	/// </summary>
	public class PBES1SchemeFactory:PBESchemeFactory
	{

        /// <summary>The canonical name of the RC2-64 algorithm implemented by J128.</summary>
		private const System.String RC2_64_ALG_NAME = "RC2-64";

		/// <summary>The canonical name of the DES algorithm implemented by J128.</summary>
		private const System.String DES_ALG_NAME = "DES";

		/// <summary>The canonical name of the MD2 algorithm implemented by J128.</summary>
		private const System.String MD2_ALG_NAME = "MD2";

		/// <summary>The canonical name of the MD5 algorithm implemented by J128.</summary>
		private const System.String MD5_ALG_NAME = "MD5";

		/// <summary>The canonical name of the SHA-1 algorithm implemented by J128.</summary>
		private const System.String SHA1_ALG_NAME = "SHA1";

        //
		// Members
		//
		
		/// <summary>
        /// Holds registered PBE aliases. Maps alias string to
        /// <code>PBES1SchemeAlgSpec</code> objects.
        /// </summary>
		private static java.util.Map algSpecs;
		
		/// <summary>
        /// Register a PBES1 Scheme alias.</summary>
		public static void  register(PBES1SchemeAlgSpec algSpec)
		{
			java.util.Set aliases = algSpec.getAliases();
			java.util.Iterator aliasIter = aliases.iterator();
			while (aliasIter.hasNext())
			{
				// A later spec that registers the same alias replaces the earlier one.
				algSpecs.put(aliasIter.next(), algSpec);
			}
		}
		
		/// <summary>
        ///  get the registered <code>PBES1SchemeAlgSpec</code> instance for the given alias.
        /// 
        /// </summary>
        /// <param name="alias">the alias used to look up an alg spec
        /// </param>
        /// <returns> a <code>PBES1SchemeAlgSpec</code> or null if an alg spec
        /// can't be found registered to the given alias
        /// </returns>
        public static PBES1SchemeAlgSpec getAlgSpec(System.String alias)
		{
			return (PBES1SchemeAlgSpec) algSpecs.get(alias);
		}
		
		public virtual PBEScheme createPBEScheme(System.String alias)
		{
			PBES1SchemeAlgSpec algSpec = getAlgSpec(alias);
			if (algSpec == null)
			{
				// Unknown aliases fail here as a PBEException, which engineInit wraps as
				// InvalidAlgorithmParameterException.
				throw new PBEException("Alias (" + alias + ") not registered in PBES1 Scheme factory");
			}
			return new PBES1Scheme(algSpec);
		}

        /// <summary> Static method get the alias set implemented by PBES1Scheme Factory
		/// 
		/// </summary>
		public static java.util.Set staticGetAliasSet()
		{
			// Returns the map's live key view and not a copy.
			return algSpecs.keySet();
		}

	    /// <summary> Get the alias set implemented by PBES1Scheme Factory
	    /// 
	    /// </summary>
		public virtual java.util.Set getAliasSet()
		{
			return staticGetAliasSet();
		}

        #region Nested Class
		public class IvParameterSpecFactory:PBES1SchemeCipherSpecFactory
		{
			public virtual AlgorithmParameterSpec createSpec(sbyte[] iv)
			{
				return (new IvParameterSpec(iv));
			}
		}

        #endregion

        #region Nested Class
		public class RC2ParameterSpecFactory:PBES1SchemeCipherSpecFactory
		{
			public virtual AlgorithmParameterSpec createSpec(sbyte[] iv)
			{
				// The effective key size of 64 bits matches the 8-byte key that PBES1 derives.
				return (new RC2ParameterSpec(64, iv));
			}
		}
        #endregion
	}
}
