using System;

namespace java.security
{
	/// <summary>
	/// This exception is thrown when a particular cryptographic
	/// algorithm is requested but is not available.
	/// </summary>
	
	public class NoSuchAlgorithmException:GeneralSecurityException {
		
	  /// <summary>
	  /// Constructs a NoSuchAlgorithmException with no detail message. A
	  /// detail message is a String that describes this particular
	  /// exception.  </summary>
	  /// <seealso cref= java.security.NoSuchAlgorithmException </seealso>
	  public NoSuchAlgorithmException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs a NoSuchAlgorithmException with the
	  /// specified detail message. A detail message is a String that
	  /// describes this particular exception, including the
	  /// name of the algorithm that was requested but not available.
	  /// </summary>
	  /// <param name="msg"> the detail message.
	  /// </param>
	  /// <seealso cref= java.security.NoSuchAlgorithmException </seealso>
	  /// <seealso cref= java.lang.Throwable#getMessage() </seealso>
	  public NoSuchAlgorithmException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
