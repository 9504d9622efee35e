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
				/// <p> This adaptor class implements the
				/// <link>QueueReadEndListener</link> interface with
				/// empty methods</p>
				/// </markup>
				/// 
				/// </summary>
				
				
				[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueReadEndListener;")]
				public class QueueReadEndListenerAdapter : QueueReadEndListener
				{
					//----------------------------------------
					//  PUBLIC METHODS IMPLEMENTING ReadEndListener
					//----------------------------------------
					
					public virtual void  messageArrived(QueueReadEnd readEnd, QueueMessage msg)
					{
					}
					
					/// <summary>
					/// <markup>
					/// <p>Empty method</p>
					/// </markup>
					/// </summary>
					/// <param name="readEnd">the read end
					/// </param>
					/// <param name="msg">the released message
					/// 
					/// </param>
					//----------------------------------------
					public virtual void  messageReleased(QueueReadEnd readEnd, QueueMessage msg)
					{
					}
					
					/// <summary>
					/// <markup>
					/// <p>Empty event method</p>
					/// </markup>
					/// </summary>
					/// <param name="readEnd">the read end
					/// </param>
					//----------------------------------------
					
					public virtual void  readEndClosed(QueueReadEnd readEnd)
					{
					}
					
					/// <summary>
					/// <markup>
					/// <p>Creates an empty listener</p>
					/// </markup>
					/// 
					/// </summary>
					public QueueReadEndListenerAdapter()
					{
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
					public override System.String ToString()
					{
						return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public virtual System.Object MemberwiseClone()
					{
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
				}
			}
		}
	}
}
