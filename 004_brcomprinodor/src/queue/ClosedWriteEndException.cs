/*
 * Exception carrying the message "QueueWriteEnd of queue <name> is closed", where the name comes
 * from writeEnd.getName() at construction.
 */
namespace br.com.prinodor.queue
{
	public class ClosedWriteEndException : java.lang.Exception
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public override object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public ClosedWriteEndException(QueueWriteEnd writeEnd)
			: base(new java.lang.StringBuffer().append("QueueWriteEnd of queue ").append(writeEnd.getName()).ToString() + " is closed")
		{
		}
	}
}
