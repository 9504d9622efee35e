namespace br.com.prinodor.pkcs.pkcs12
{
	/// <summary>
	/// The PKCS#12 arc (pkcs-12); the bag type OIDs hang under its .10.1 branch.
	/// </summary>
	public class PKCS12
	{
		public static readonly string OID = "1.2.840.113549.1.12";
	}
}
