using System;

namespace java.security
{
	/// <summary>
	/// This is the generic KeyStore exception.
	/// </summary>
	
	public class KeyStoreException:GeneralSecurityException {
		
	  /// <summary>
	  /// Constructs a KeyStoreException with no detail message. A
	  /// detail message is a String that describes this particular
	  /// exception.  </summary>
	  public KeyStoreException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs a KeyStoreException with the specified 
	  /// detail message. A detail message is a String that describes
	  /// this particular exception.
	  /// </summary>
	  /// <param name="msg"> the detail message. </param>
	  public KeyStoreException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
