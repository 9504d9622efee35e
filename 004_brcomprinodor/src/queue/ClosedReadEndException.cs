/*
 * Thrown when a read-end operation is attempted after close(); the message names the queue through
 * readEnd.getName().
 */
namespace br.com.prinodor.queue
{
	public class ClosedReadEndException : java.lang.Exception
	{
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public ClosedReadEndException(QueueReadEnd readEnd)
			: base(new java.lang.StringBuffer().append("QueueReadEnd of queue ").append(readEnd.getName()).ToString() + " is closed")
		{
		}
	}
}
