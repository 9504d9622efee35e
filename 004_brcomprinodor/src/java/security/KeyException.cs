using System;

namespace java.security
{
	/// <summary>
	/// This is the general key exception used by all the key 
	/// classes.
	/// </summary>
	
	public class KeyException:GeneralSecurityException {
		
	  /// <summary>
	  /// Constructs a KeyException with no detail message. A
	  /// detail message is a String that describes this particular
	  /// exception.
	  /// </summary>
	  public KeyException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs a KeyException with the specified detail
	  /// message. A detail message is a String that describes this
	  /// particular exception.
	  /// </summary>
	  /// <param name="msg"> the detail message. </param>
	  public KeyException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
