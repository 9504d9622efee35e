/*
 * Takes a session and offers seed and generate over byte ranges; the bodies are empty.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class RandomNumberOperation
	{
		public RandomNumberOperation(Session session)
		{
		}

		public virtual void  seed(sbyte[] seed, int offset, int len)
		{
		}

		public virtual void  generate(sbyte[] output, int offset, int len)
		{
		}
	}
}
