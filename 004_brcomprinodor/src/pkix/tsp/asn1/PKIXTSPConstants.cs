namespace br.com.prinodor.pkix.tsp.asn1
{	    
	/// <summary>
	/// Holds no members.
	/// </summary>
	public class PKIXTSPConstants
	{
	}
}
