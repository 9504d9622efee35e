using System;

namespace java.security
{
	/// <summary>
	/// This exception is thrown if a key in the keystore cannot be recovered.
	/// 
	/// @since 1.2
	/// </summary>
	
	public class UnrecoverableKeyException:GeneralSecurityException {
		
	  /// <summary>
	  /// Constructs an UnrecoverableKeyException with no detail message. A
	  /// detail message is a String that describes this particular
	  /// exception.  </summary>
	  public UnrecoverableKeyException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs an UnrecoverableKeyException with the specified 
	  /// detail message. A detail message is a String that describes
	  /// this particular exception.
	  /// </summary>
	  /// <param name="msg"> the detail message. </param>
	  public UnrecoverableKeyException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
