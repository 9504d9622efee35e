/*
 * Exception for token errors that carries either a PKCS#11 return value or a nested exception. Its
 * printStackTrace overloads print the nested exception's trace after its own.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	public class CryptokiException:java.lang.Exception
	{
		private ReturnValue rv;
		private java.lang.Exception nestedException;
		
		/// <summary>
		/// The return value is appended to the message in parentheses. With the ReturnValue-only
		/// constructor, the message is just that value in parentheses.
		/// </summary>
		public CryptokiException(System.String msg, ReturnValue rv):base(msg + "(" + rv + ")")
		{
			this.rv = rv;
		}
		
		public CryptokiException(ReturnValue rv):this("", rv)
		{
		}
		
		/// <summary>
		/// This constructor sets no return value, so getReturnValue gives null. The constructors
		/// that take a ReturnValue leave nestedException null.
		/// </summary>
		public CryptokiException(System.String msg, java.lang.Exception e):base(msg + "(" + e + ")")
		{
			nestedException = e;
		}
		
		public CryptokiException(System.String msg):base(msg)
		{
		}
		
		public virtual ReturnValue getReturnValue()
		{
			return rv;
		}
		
		public virtual java.lang.Exception getNestedException()
		{
			return nestedException;
		}

		override public void  printStackTrace(java.io.PrintStream p)
		{
			base.printStackTrace(p);
			if (nestedException != null)
				nestedException.printStackTrace(p);
		}

		override public void  printStackTrace(java.io.PrintWriter p)
		{
			base.printStackTrace(p);
			if (nestedException != null)
				nestedException.printStackTrace(p);
		}
		
		public override System.Object MemberwiseClone()
		{
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
	}
}
