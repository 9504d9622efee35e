/*
 * A GeneralSecurityException that this package throws around lower-level failures. The wrapped
 * exception is kept in a private field rather than passed to the base, and printStackTrace prints
 * its trace first, then this exception's own.
 */
namespace br.com.prinodor.pkcs.pkcs10{


using __Exception=java.lang.Exception;
using GeneralSecurityException=java.security.GeneralSecurityException;

public class PKCS10Exception : java.security.GeneralSecurityException{
    private java.lang.Exception nestedException;
    public PKCS10Exception()
    {
    }
    public PKCS10Exception(java.lang.Exception nestedException)
    {
        this.nestedException = nestedException;
    }
    public PKCS10Exception(string msg) : base(msg)
    {
    }
    public override void printStackTrace()
    {
        if(nestedException != null)
        {
            this.nestedException.printStackTrace();
            base.printStackTrace();
        }
        else
            base.printStackTrace();
    }

}}
