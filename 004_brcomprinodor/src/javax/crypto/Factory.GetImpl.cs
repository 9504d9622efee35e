namespace javax.crypto
{
	public sealed partial class Factory
	{
		/// <summary>The provider lookup is the one java.security uses for its engines.</summary>
		public static object[] getImpl(string algorithm, string type, java.security.Provider provider)
		{
			return java.security.Factory.getImpl(algorithm, type, provider);
		}
	}
}
