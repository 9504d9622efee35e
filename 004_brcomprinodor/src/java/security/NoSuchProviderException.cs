using System;

namespace java.security
{
	/// <summary>
	/// This is the exception for requesting a security service provider that
	/// is not available.
	/// </summary>
	
	public class NoSuchProviderException:GeneralSecurityException {
		
	  /// <summary>
	  /// Constructs a NoSuchProviderException with no detail message. A
	  /// detail message is a String that describes this particular
	  /// exception.  </summary>
	  public NoSuchProviderException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs a NoSuchProviderException with the
	  /// specified detail message. A detail message is a String that
	  /// describes this particular exception, including the package name.
	  /// </summary>
	  /// <param name="msg"> the detail message. </param>
	  public NoSuchProviderException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
