/*
 * Implements the PacketStreamConnectorStatusListener callbacks as virtual methods with empty
 * bodies, so a subclass can override only the events it needs and ignore the rest.
 */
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
				/// <link>PacketStreamConnectorStatusListener</link> interface with
				/// empty methods</p></markup>
				/// 
				/// </summary>
				
				[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/PacketStreamConnectorStatusListener;")]
				public class PacketStreamConnectorStatusListenerAdaptor
					: PacketStreamConnectorStatusListener
				{
					//----------------------------------------
					//--  PUBLIC METHODS IMPLEMENTING PacketStreamConnectorStatusListener
					//----------------------------------------
					
					public virtual void  communicationClosed()
					{
					}
					
					public virtual void  communicationOpened()
					{
					}
					
					/// <summary>
					/// The empty body drops the I/O exception it is given; a subclass that must log
					/// or react has to override this.
					/// </summary>
					public virtual void  ioExceptionOcurred(java.io.IOException e)
					{
					}
					
					/// <summary>
					/// A decoding failure passed here is ignored unless a subclass overrides the
					/// method.
					/// </summary>
					public virtual void  messageDecodingExceptionOcurred(QueueMessageDecodingException e)
					{
					}
					
					/// <summary>
					/// An encoding failure passed here is ignored unless a subclass overrides the
					/// method.
					/// </summary>
					public virtual void  messageEncodingExceptionOcurred(QueueMessageEncodingException e)
					{
					}
					
					/// <summary>
					/// <markup><p> Creates an empty status listener</p></markup>
					/// 
					/// </summary>
					public PacketStreamConnectorStatusListenerAdaptor()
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
						// The result of the runtime clone call is discarded; the returned object
						// comes from the shallow base.MemberwiseClone copy.
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
				}
			}
		}
	}
}
