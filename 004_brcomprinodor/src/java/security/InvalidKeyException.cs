using System;

namespace java.security
{
	/// <summary>
	/// This is the exception for invalid Keys (invalid encoding, wrong length,
	/// uninitialized, etc.
	/// </summary>
	
	public class InvalidKeyException:KeyException {
		
	  /// <summary>
	  /// Constructs an InvalidKeyException with no detail message. A
	  /// detail message is a String that describes this particular
	  /// exception.
	  /// </summary>
	  public InvalidKeyException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs an InvalidKeyException with the specified detail
	  /// message. A detail message is a String that describes this
	  /// particular exception.
	  /// </summary>
	  /// <param name="msg"> the detail message. </param>
	  public InvalidKeyException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
