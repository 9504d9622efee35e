namespace br.com.prinodor.pkcs.pkcs3.asn1
{
	/// <summary>
	/// Holds no members; only a public constructor.
	/// </summary>
	public class PKCS3Constants
	{
        public PKCS3Constants()
        {
        }
    }
}
