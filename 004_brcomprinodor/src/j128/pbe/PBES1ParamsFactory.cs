namespace br.com.prinodor.j128.pbe
{
    /// <summary>
    /// A concrete class that extends <code>PBEStandardParamsFactory</code>
    /// so that its alias set includes the scheme aliases recogized by
    /// <code>PBES1SchemeFactory</code>.
    /// </summary>
    public class PBES1ParamsFactory : PBEStandardParamsFactory
	{
	    /// <summary>
	    /// Get the alias set implemented by PBES1Scheme Factory
	    /// </summary>
		public override java.util.Set getAliasSet()
		{
			// Parameters are handled for the same aliases that the PBES1 scheme factory has
			// registered when this is called.
			return PBES1SchemeFactory.staticGetAliasSet();
		}
	}
}
