/*
 * CryptokiException subtype whose message is passed unchanged to the base.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class ReleaseWithoutUseException:CryptokiException
	{
		public ReleaseWithoutUseException(System.String msg):base(msg)
		{
		}
	}
}
