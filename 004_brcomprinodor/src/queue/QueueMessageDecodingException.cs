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
				/// <p> Signal a problem while decoding a message from an external format
				/// (string, serial stream, ...) </p></markup>
				/// 
				/// </summary>
				
				public class QueueMessageDecodingException : java.lang.Exception
				{
					/// <summary>
					/// <markup> <p> Default constructor </p> </markup>
					/// 
					/// </summary>
					/// <param name="msg"> message
					/// </param>
					//----------------------------------------
					
					public QueueMessageDecodingException(System.String msg):base(msg)
					{
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup> <p> Constructor </p> </markup>
					/// 
					/// </summary>
					/// <param name="e"> enclosed exception
					/// </param>
					public QueueMessageDecodingException(java.lang.Exception e)
					{
						// The cause is only kept for printStackTrace; this constructor sets no
						// message, so getMessage gives nothing useful.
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
					public QueueMessageDecodingException(System.String msg, java.lang.Exception e):base(msg + " (" + e.getMessage() + ")")
					{
						// The cause's message is appended to the text, e.g. "bad frame" with cause
						// "eof" gives "bad frame (eof)".
						initCause(e);
					}
					
					//----------------------------------------
					
					public override void  initCause(Throwable cause)
					{
						// This override stores the cause locally and does not pass it to the base
						// Throwable, so only the printStackTrace overrides here show it.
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
						// The stream is locked so another thread cannot interleave its output
						// between this trace and the cause's trace.
						lock (s)
						{
							base.printStackTrace(s);
							if (cause != null)
							{
								// The cause trace follows under an "at" marker instead of the
								// standard "Caused by" line.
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
