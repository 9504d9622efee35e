using com.ms.vjsharp.cor;
///<summary> A simple exception to inform that a queue or a queue end was added 
/// twice
///</summary>
namespace br.com.prinodor.queue.multiplex
{
/// <summary>
/// Thrown when an alias is registered twice in a multiplexed read end or write end.
/// </summary>
public class QueueAlreadyAddedException : java.lang.Exception
{
    public QueueAlreadyAddedException() : base()
    {
    }
    
    ///<param name = "message"></param>
    public QueueAlreadyAddedException(System.String message) : base(message)
    {
    }
    
    ///<param name = "message"></param>
    ///<param name = "cause"></param>
    public QueueAlreadyAddedException(System.String message, java.lang.Throwable cause) : base(message)
    {
        initCause(cause);
    }
    
    ///<param name = "cause"></param>
    public QueueAlreadyAddedException(java.lang.Throwable cause)
    {
        // This constructor takes no message, so the cause is kept only in this class's own field.
        initCause(cause);
    }
    
    ///<param name = "cause"></param>
    public override void  initCause(java.lang.Throwable cause)
    {
        // The cause is kept in this class's own field, and the base class is not given it. The
        // printStackTrace overrides print it from there.
        this.cause = cause;
    }
    
    ///<param name = "s"></param>
    public override void  printStackTrace(java.io.PrintStream s)
    {
        // Holds the stream lock, so this trace and the cause's trace are written as one block.
        lock (s)
        {
            base.printStackTrace(s);
            // Writes this line before the cause's trace, and writes it even when there is no
            // cause.
            s.println("\tat");
            if (this.cause != null)
                this.cause.printStackTrace(s);
        }
    }
    
    ///<param name = "s"></param>
    public override void  printStackTrace(java.io.PrintWriter s)
    {
        lock (s)
        {
            base.printStackTrace(s);
            s.println("\tat");
            if (this.cause != null)
                this.cause.printStackTrace(s);
        }
    }
    
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public override System.Object MemberwiseClone()
    {
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
    
    private java.lang.Throwable cause;
}
}
