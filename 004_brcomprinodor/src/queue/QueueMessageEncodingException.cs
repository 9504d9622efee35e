using System;
using java.lang;
using Throwable = java.lang.Throwable;
using PrintStream = java.io.PrintStream;
using PrintWriter = java.io.PrintWriter;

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
				/// <p> Signal a problem while encoding a message into an encodable format
				/// (string, serial stream, ...) </p></markup>
				/// 
				/// </summary>
				
				public class QueueMessageEncodingException : java.lang.Exception
				{
					/// <summary>
					/// <markup> <p> Default constructor </p> </markup>
					/// 
					/// </summary>
					/// <param name="msg"> message
					/// </param>
					//----------------------------------------
					
					public QueueMessageEncodingException(System.String msg) : base(msg)
					{
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup> <p> Constructor </p> </markup>
					/// 
					/// </summary>
					/// <param name="e"> enclosed exception
					/// </param>
					public QueueMessageEncodingException(java.lang.Exception e) : base(e.getMessage())
					{
						// Unlike the decoding exception, this constructor copies the cause's
						// message into its own.
						initCause(e);
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup> <p> Constructor </p> </markup>
					/// 
					/// </summary>
					/// <param name="msg"> message
					/// </param>
					/// <param name="e"> enclosed exception
					/// </param>
					public QueueMessageEncodingException(System.String msg, java.lang.Exception e) : base(msg + " (" + e.getMessage() + ")")
					{
						// Gives a combined message such as "cannot write (disk full)".
						initCause(e);
					}
					
					//----------------------------------------
					
					public override void  initCause(Throwable cause)
					{
						// The cause is held here alone, for printStackTrace; the base Throwable
						// does not record it.
						this.cause = cause;
					}
					
					/// <summary>
					/// <markup> <p> Prints the exception stack trace </p> </markup>
					/// 
					/// </summary>
					/// <param name="s"> the print stream
					/// </param>
					//----------------------------------------
					
					public override void  printStackTrace(PrintStream s)
					{
						// Both traces are written under the stream lock so they appear together.
						lock (s)
						{
							base.printStackTrace(s);
							if (cause != null)
							{
								s.println("\tat");
								cause.printStackTrace(s);
							}
						}
					}
					
					/// <summary>
					/// <markup> <p> Prints the exception stack trace </p> </markup>
					/// 
					/// </summary>
					/// <param name="s"> the print stream
					/// </param>
					//----------------------------------------
					
					public override void  printStackTrace(PrintWriter s)
					{
						lock (s)
						{
							base.printStackTrace(s);
							if (cause != null)
							{
								s.println("\tat");
								cause.printStackTrace(s);
							}
						}
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public override System.Object MemberwiseClone()
					{
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
					
					private Throwable cause;
				}
			}
		}
	}
}
