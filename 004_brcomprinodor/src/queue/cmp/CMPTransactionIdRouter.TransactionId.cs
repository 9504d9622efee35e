using System;

namespace br.com.prinodor.queue.cmp
{
	public partial class CMPTransactionIdRouter
	{
		private partial class TransactionId
		{
			/// <summary>
			/// Hash over every byte of the id (31 * h + b), so equal ids always hash alike; a null
			/// id hashes to 0.
			/// </summary>
			private static int calcHashCode(sbyte[] id)
			{
				if (id == null)
					return 0;
				int h = 1;
				for (int i = 0; i < id.Length; i++)
					h = 31 * h + id[i];
				return h;
			}
		}
	}
}
