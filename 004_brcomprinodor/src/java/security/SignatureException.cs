using System;

namespace java.security
{
	/// <summary>
	/// This is the generic Signature exception.
	/// </summary>
	
	public class SignatureException:GeneralSecurityException {
		
	  /// <summary>
	  /// Constructs a SignatureException with no detail message. A
	  /// detail message is a String that describes this particular
	  /// exception.  </summary>
	  public SignatureException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs a SignatureException with the specified 
	  /// detail message. A detail message is a String that describes
	  /// this particular exception.
	  /// </summary>
	  /// <param name="msg"> the detail message. </param>
	  public SignatureException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
