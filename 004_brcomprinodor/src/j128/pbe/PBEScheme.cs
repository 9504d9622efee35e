namespace br.com.prinodor.j128.pbe
{
	/// <summary>
	/// A password-based encryption scheme (PKCS#5 PBES1/PBES2, PKCS#12): makes the cipher keyed
	/// from a password, salt and iteration count.
	/// </summary>
	public interface PBEScheme
	{
		javax.crypto.Cipher createCipher(int mode, sbyte[] password, sbyte[] salt, int iterationCount, string blockMode, string pad, PBESchemeParameters @params);

		/// <summary>The password bytes held by a PBE key.</summary>
		sbyte[] extractPassword(java.security.Key key);
	}

	/// <summary>Parameters that pick a PBE scheme; they know the factory of that scheme.</summary>
	public interface PBESchemeParameters
	{
		PBESchemeFactory getPBESchemeFactory();

		void toString(java.lang.StringBuffer sb, string tab);
	}

	/// <summary>Makes the PBE scheme for one of the algorithm names (aliases) it serves.</summary>
	public interface PBESchemeFactory
	{
		PBEScheme createPBEScheme(string alias);

		java.util.Set getAliasSet();
	}

	/// <summary>A password-based MAC scheme: makes the MAC keyed from a password, salt and iteration count.</summary>
	public interface PBMScheme
	{
		javax.crypto.Mac createMac(sbyte[] password, sbyte[] salt, int iterationCount, PBMSchemeParameters @params);

		sbyte[] extractPassword(java.security.Key key);
	}

	/// <summary>Parameters that pick a PBM scheme; they know the factory of that scheme.</summary>
	public interface PBMSchemeParameters
	{
		PBMSchemeFactory getPBMSchemeFactory();
	}

	/// <summary>Makes the PBM scheme for one of the algorithm names (aliases) it serves.</summary>
	public interface PBMSchemeFactory
	{
		PBMScheme createPBMScheme(string alias);

		java.util.Set getAliasSet();
	}

	/// <summary>Reads and writes the encoded PBE parameters (salt, iteration count) of the algorithms it serves.</summary>
	public interface PBEParameterValueFactory
	{
		javax.crypto.spec.PBEParameterSpec createParams(sbyte[] value, string alias);

		sbyte[] encodeValue(javax.crypto.spec.PBEParameterSpec paramSpec);

		java.util.Set getAliasSet();
	}

	/// <summary>Makes the cipher parameter spec (IV, RC2 effective bits) of a PKCS#12 PBE cipher from its derived IV.</summary>
	public interface PBE_PKCS12SchemeCipherSpecFactory
	{
		java.security.spec.AlgorithmParameterSpec createSpec(sbyte[] iv);
	}

	/// <summary>Makes the cipher parameter spec of a PKCS#5 PBES1 cipher from its derived IV.</summary>
	public interface PBES1SchemeCipherSpecFactory
	{
		java.security.spec.AlgorithmParameterSpec createSpec(sbyte[] iv);
	}
}
