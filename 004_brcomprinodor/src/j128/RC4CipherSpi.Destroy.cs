namespace br.com.prinodor.j128
{
	public partial class RC4CipherSpi
	{
		/// <summary>Overwrites key material with zeros once it is no longer needed.</summary>
		private static void destroy(int[] data)
		{
			if (data != null)
				for (int i = 0; i < data.Length; i++)
					data[i] = 0;
		}
	}
}
