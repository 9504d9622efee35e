using System;

namespace br
{
	namespace com
	{
		namespace prinodor
		{
			namespace queue
			{
				
				/// <summary>
				/// <markup>
				/// <p>This class is used by artifacts of this API to signal
				/// an exceptional situation</p>
				/// </markup>
				/// 
				/// </summary>
				
				public class QueueException : java.lang.Exception
				{
					/// <summary> <p> Default constructor</p>
					/// 
					/// </summary>
					/// <param name="msg">the exception message
					/// 
					/// </param>
					//----------------------------------------
					
					public QueueException(System.String msg):base(msg)
					{
					}
					
					/// <summary>
					/// Delegates to the J# runtime, which enforces the Java Cloneable rule before
					/// the shallow copy.
					/// </summary>
					[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public override System.Object MemberwiseClone()
					{
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
				}
			}
		}
	}
}
