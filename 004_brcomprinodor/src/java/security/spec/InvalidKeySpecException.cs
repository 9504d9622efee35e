using System;

namespace java.security.spec
{
	/// <summary>
	/// Derives from GeneralSecurityException, so handlers for that type also catch a rejected key
	/// specification.
	/// </summary>
	public class InvalidKeySpecException : GeneralSecurityException
	{
		/// <summary> Constructs an InvalidKeySpecException with no detail message. A
		/// detail message is a String that describes this particular exception.
		/// </summary>
		public InvalidKeySpecException()
		{
		}
		
		/// <summary> Constructs an InvalidKeySpecException with the specified detail
		/// message. A detail message is a String that describes this particular
		/// exception.
		/// 
		/// </summary>
		/// <param name="msg">the detail message.
		/// </param>
		public InvalidKeySpecException(System.String msg) : base(msg)
		{
		}
	}
}
