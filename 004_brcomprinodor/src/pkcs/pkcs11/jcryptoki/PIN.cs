/*
 * Declares an empty class with only a no-argument constructor.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class PIN
	{
		public PIN()
		{
		}
	}
}
