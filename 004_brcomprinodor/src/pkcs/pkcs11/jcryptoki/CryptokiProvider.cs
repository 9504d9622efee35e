namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	/// <summary>The log category of a jcryptoki class, named after the class.</summary>
	public sealed class CryptokiProvider
	{
		private CryptokiProvider()
		{
		}

		public static org.apache.log4j.Category getLogger(System.Type type)
		{
			return org.apache.log4j.Category.getInstance(type);
		}
	}
}
