/*
 * Builds each message's identification from eight random bytes, drawn from one generator shared by
 * every instance.
 */
using System;
namespace br.com.prinodor.queue
{
	
	public class SimpleMessage : QueueMessage
	{
		private QueueMessageIdentification id;
		private static readonly java.util.Random rand = new java.util.Random();
		
		public SimpleMessage()
		{
			sbyte[] identification = new sbyte[8];
			rand.nextBytes(identification);
			
			this.id = new QueueMessageIdentification(identification);
		}
		
		/// <summary>
		/// Returns the same object fixed at construction.
		/// </summary>
		public QueueMessageIdentification getIdentification()
		{
			return (id);
		}
	}
}
