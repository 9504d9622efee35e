namespace br.com.prinodor.j128.pbe
{
	
	using System;
	/// <summary>
	/// Creates PBES2 schemes from the schemes registered in the PBKDF2 scheme factory.
	/// </summary>
	public class PBES2SchemeFactory:PBESchemeFactory
	{
		public virtual PBEScheme createPBEScheme(System.String alias)
		{
			PBKDF2Scheme kdfScheme = PBKDF2SchemeFactory.getScheme(alias);
			if (kdfScheme == null)
			{
				throw new PBEException("Alias (" + alias + ") not registered in PBKDF2 Scheme factory");
			}
			return new PBES2Scheme(kdfScheme);
		}

        /// <summary>
        /// Get the set of PBES2 aliases registered for this factory.
        /// </summary>
		public virtual java.util.Set getAliasSet()
		{
			return PBKDF2SchemeFactory.getAliases(1);
		}
	}
}
