using System;

namespace java.security.spec
{
	/// <summary>
	/// Derives from GeneralSecurityException, so handlers for that type also catch a rejected
	/// parameter specification.
	/// </summary>
	public class InvalidParameterSpecException : GeneralSecurityException
	{
		/// <summary> Constructs an InvalidParameterSpecException with no detail message.
		/// A detail message is a String that describes this particular
		/// exception.
		/// </summary>
		public InvalidParameterSpecException()
		{
		}
		
		/// <summary> Constructs an InvalidParameterSpecException with the specified
		/// detail message. A detail message is a String that describes this
		/// particular exception.
		/// 
		/// </summary>
		/// <param name="msg">the detail message.
		/// </param>
		public InvalidParameterSpecException(System.String msg) : base(msg)
		{
		}
	}
}
