namespace java.security
{
	/// <summary>
	/// This is the exception for invalid or inappropriate algorithm parameters.
	/// </summary>
	
	public class InvalidAlgorithmParameterException:GeneralSecurityException {
		
	  /// <summary>
	  /// Constructs a new InvalidAlgorithmParameterException. </summary>
	  public InvalidAlgorithmParameterException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs a new InvalidAlgorithmParameterException with the
	  /// specified detail message. </summary>
	  /// <param name="msg"> the detail message. </param>
	  public InvalidAlgorithmParameterException(string msg):base(msg)
	  {
		/* Do nothing */
	  }
	}


}
