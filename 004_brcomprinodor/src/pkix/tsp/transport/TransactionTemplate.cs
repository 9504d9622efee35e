/*
 * Declares the steps of a message exchange (prepareWriting, writeMessage, validateReading and
 * readMessage) with no implementation or fixed order.
 */
using java.lang;

namespace br.com.prinodor.pkix.tsp.transport
{
	public abstract class TransactionTemplate
	{
		public abstract void validateReading();
		public abstract br.com.prinodor.pkix.tsp.TransactionMessage readMessage();
		public abstract void prepareWriting();
		public abstract void writeMessage(br.com.prinodor.pkix.tsp.TransactionMessage message);
	}
}
