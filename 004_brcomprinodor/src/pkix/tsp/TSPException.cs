namespace br.com.prinodor.pkix.tsp
{
	using global::com.ms.vjsharp.lang;
	using System;

	/// <summary>
	///  The class Exception is the base class for TSP
	///  exception classes. Exceptions must be instances of this class or a subclass.
	/// </summary>
	public class TSPException : java.security.GeneralSecurityException
	{
		//1 - without parameters
        public TSPException():base()
		{
		}

		//2 - with only a message as a parameter
		public TSPException(System.String message):base(message)
		{
		}
		
		/// <summary>
		/// Construct a TSPException with only a
		/// cause parameter.
		/// </summary>
		/// <param name="cause"> the cause of this exception.
		/// </param>
		public TSPException(java.lang.Throwable cause):this()
		{
            ((java.security.GeneralSecurityException) this).initCause(cause);
		}

		
        /// <summary> 
		/// Construct a TSPException with a
		/// message and a cause parameter.
		/// </summary>
		/// <param name="message"> the message that may be shown.
		/// </param>
		/// <param name="cause"> the cause of the error.
		/// </param>
		public TSPException(System.String message, java.lang.Throwable cause):base(message)
		{
			((java.security.GeneralSecurityException) this).initCause(cause);
		}
		
		
		/// <summary>
		///  This class represents error codes for subclasses which will implement it.
		///  The class is based in <see cref="TSPException"/> error types.
		/// </summary>
		public abstract class ErrorCodeEnum
		{
			private readonly System.String code;
			
			/// <summary> 
			/// Instantiates a new error code enum.
			/// </summary>
			/// <param name="code"> the code that indicates the valid error
			/// code.
			/// </param>
			public ErrorCodeEnum(System.String code)
			{
				this.code = code;
			}
			
			override public System.String ToString()
			{
				return code;
			}
			override public bool Equals(System.Object obj)
			{
				// Also returns false for null.
				if (!(obj is ErrorCodeEnum))
					return false;
				if (!StringImpl.equals(code, ((ErrorCodeEnum) obj).code))
					return false;
				return true;
			}
			public override int GetHashCode()
			{
				return StringImpl.hashCode(code);
			}
			new public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}
	}
}
