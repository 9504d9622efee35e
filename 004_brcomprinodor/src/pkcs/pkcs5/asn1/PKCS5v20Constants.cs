namespace br.com.prinodor.pkcs.pkcs5.asn1
{
	/// <summary>
	/// Holds no members; only a public constructor.
	/// </summary>
	public class PKCS5v20Constants
	{
        public PKCS5v20Constants()
        {
        }
    }
}
