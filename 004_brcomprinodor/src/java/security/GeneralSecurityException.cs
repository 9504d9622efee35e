using System;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.security
{
	/// <summary>
	/// This is the general security exception class which provides
	/// the constructors for all the security exceptions.
	/// </summary>
	
	public class GeneralSecurityException:java.lang.Exception {
		
	  /// <summary>
	  /// All Serializable classes must declare this.
	  /// </summary>
	  private const long serialVersionUID = 894798122053539237L;
	  
	  /// <summary>
	  /// Set only through initCause, which every cause-taking constructor calls, and read only by
	  /// the printStackTrace overrides.
	  /// </summary>
	  private java.lang.Throwable rootCause;
	  
	  /// <summary>
	  /// Constructs a new GeneralSecurityException. </summary>
	  public GeneralSecurityException():base()
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Constructs a new GeneralSecurityException with the
	  /// specified detail message. </summary>
	  /// <param name="msg"> the detail message. </param>
	  public GeneralSecurityException(string msg):base(msg)
	  {
		/* Do nothing */
	  }

	  /// <summary>
	  /// Creates a GeneralSecurityException with the specified
	  /// detail message and cause.
	  /// </summary>
	  /// <param name="message"> the detail message. </param>
	  /// <param name="cause"> the cause. </param>
	  public GeneralSecurityException(string message, java.lang.Throwable cause):base(message)
	  {
		initCause(cause);
	  }

	  /// <summary>
	  /// Creates a GeneralSecurityException with the specified cause.
	  /// </summary>
	  /// <param name="cause"> the cause. </param>
	  public GeneralSecurityException(java.lang.Throwable cause) {
	initCause(cause);
	  }

	  /// <summary>
	  /// Initializes the cause of this GeneralSecurityException.
	  /// </summary>
	  /// <param name="cause"> the cause. </param>
	  public override void initCause(java.lang.Throwable cause) {
	// Each call replaces any earlier cause; there is no once-only check. Passing null clears it,
	// and printStackTrace then prints no cause.
	this.rootCause = cause;
	  }

	  public override void printStackTrace(java.io.PrintStream s) {
	  // Locking the stream keeps this trace and the cause's trace together when other writers lock
	  // the same stream object.
	  lock (s) {
		base.printStackTrace(s);
		if (rootCause != null) {
		  s.println("\tat");
		  rootCause.printStackTrace(s);
		}
	  }
	}

	public override void printStackTrace(java.io.PrintWriter s) {
	  lock (s) {
		base.printStackTrace(s);
		if (rootCause != null) {
		  s.println("\tat");
		  rootCause.printStackTrace(s);
		}
	  }
	}

	/// <summary>
	/// Creates and returns a copy of this object. </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public override object MemberwiseClone() {
	  // The result is a shallow copy, so the copy shares rootCause with this exception.
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}



  }


}
