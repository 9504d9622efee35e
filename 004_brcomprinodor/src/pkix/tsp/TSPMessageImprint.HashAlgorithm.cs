namespace br.com.prinodor.pkix.tsp
{
	public partial class TSPMessageImprint
	{
		/// <summary>
		/// The OID of a hash algorithm name (or alias) from the algorithm map; null for an unknown
		/// name.
		/// </summary>
		private static System.String getHashAlgorithmOid(System.String hashAlgorithm)
		{
			return br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithmOid(hashAlgorithm);
		}
	}
}
