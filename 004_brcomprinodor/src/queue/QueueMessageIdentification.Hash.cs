namespace br.com.prinodor.queue
{
	public partial class QueueMessageIdentification
	{
		/// <summary>
		/// Hash over every byte of the id (31 * h + b), computed once by the constructor; equal
		/// ids give equal hashes, which Equals relies on.
		/// </summary>
		private static int calculateHash(sbyte[] id)
		{
			int h = 1;
			for (int i = 0; i < id.Length; i++)
				h = 31 * h + id[i];
			return h;
		}
	}
}
