// Stand-in for the J# runtime (vjslib): java.lang Throwable and the exception/error classes, over System.Exception.
using System;

namespace java.lang
{
    public class Throwable : global::System.Exception
    {
        private Throwable cause;
        private bool causeSet;

        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, Throwable cause) : base(message, cause) { this.cause = cause; causeSet = true; }
        public Throwable(Throwable cause) : base(cause == null ? null : cause.ToString(), cause) { this.cause = cause; causeSet = true; }

        public virtual string getMessage() { return base.Message; }
        public virtual string getLocalizedMessage() { return getMessage(); }
        public virtual Throwable getCause() { return cause; }

        public virtual void initCause(Throwable cause)
        {
            if (causeSet) throw new IllegalStateException("Can't overwrite cause");
            if (cause == this) throw new IllegalArgumentException("Self-causation not permitted");
            this.cause = cause;
            causeSet = true;
        }

        /// <summary>Object.clone() as the J# runtime exposed it: a shallow copy.</summary>
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }

        public virtual void printStackTrace() { printStackTrace(java.lang.System.err); }

        public virtual void printStackTrace(java.io.PrintStream s)
        {
            s.println(stackTraceText());
        }

        public virtual void printStackTrace(java.io.PrintWriter s)
        {
            s.println(stackTraceText());
        }

        private string stackTraceText()
        {
            string text = toString();
            if (StackTrace != null) text += java.lang.System.getProperty("line.separator") + StackTrace;
            if (cause != null && cause != this) text += java.lang.System.getProperty("line.separator") + "Caused by: " + cause.stackTraceText();
            return text;
        }

        public virtual string toString()
        {
            string msg = getLocalizedMessage();
            string name = GetType().FullName.Replace('+', '$');
            return msg != null ? name + ": " + msg : name;
        }

        public override string ToString() { return toString(); }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, Throwable cause) : base(message, cause) { }
        public Exception(Throwable cause) : base(cause) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(string message, Throwable cause) : base(message, cause) { }
        public RuntimeException(Throwable cause) : base(cause) { }
    }

    public class Error : Throwable
    {
        public Error() { }
        public Error(string message) : base(message) { }
        public Error(string message, Throwable cause) : base(message, cause) { }
        public Error(Throwable cause) : base(cause) { }
    }

    public class LinkageError : Error
    {
        public LinkageError() { }
        public LinkageError(string message) : base(message) { }
    }

    public class UnsatisfiedLinkError : LinkageError
    {
        public UnsatisfiedLinkError() { }
        public UnsatisfiedLinkError(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
        public IllegalArgumentException(string message, Throwable cause) : base(message, cause) { }
        public IllegalArgumentException(Throwable cause) : base(cause) { }
    }

    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException() { }
        public NumberFormatException(string message) : base(message) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
        public IllegalStateException(string message, Throwable cause) : base(message, cause) { }
        public IllegalStateException(Throwable cause) : base(cause) { }
    }

    public class IllegalMonitorStateException : RuntimeException
    {
        public IllegalMonitorStateException() { }
        public IllegalMonitorStateException(string message) : base(message) { }
    }

    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException() { }
        public UnsupportedOperationException(string message) : base(message) { }
        public UnsupportedOperationException(string message, Throwable cause) : base(message, cause) { }
        public UnsupportedOperationException(Throwable cause) : base(cause) { }
    }

    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }
        public IndexOutOfBoundsException(string message) : base(message) { }
    }

    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException() { }
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
        public ArrayIndexOutOfBoundsException(int index) : base("Array index out of range: " + index) { }
    }

    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException() { }
        public StringIndexOutOfBoundsException(string message) : base(message) { }
        public StringIndexOutOfBoundsException(int index) : base("String index out of range: " + index) { }
    }

    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException() { }
        public NegativeArraySizeException(string message) : base(message) { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException() { }
        public ClassCastException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
        public NullPointerException(string message) : base(message) { }
    }

    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException() { }
        public ArithmeticException(string message) : base(message) { }
    }

    public class SecurityException : RuntimeException
    {
        public SecurityException() { }
        public SecurityException(string message) : base(message) { }
        public SecurityException(string message, Throwable cause) : base(message, cause) { }
        public SecurityException(Throwable cause) : base(cause) { }
    }

    public class ClassNotFoundException : Exception
    {
        public ClassNotFoundException() { }
        public ClassNotFoundException(string message) : base(message) { }
        public ClassNotFoundException(string message, Throwable cause) : base(message, cause) { }
    }

    public class CloneNotSupportedException : Exception
    {
        public CloneNotSupportedException() { }
        public CloneNotSupportedException(string message) : base(message) { }
    }

    public class IllegalAccessException : Exception
    {
        public IllegalAccessException() { }
        public IllegalAccessException(string message) : base(message) { }
    }

    public class InstantiationException : Exception
    {
        public InstantiationException() { }
        public InstantiationException(string message) : base(message) { }
    }

    public class InterruptedException : Exception
    {
        public InterruptedException() { }
        public InterruptedException(string message) : base(message) { }
    }
}

namespace java.lang
{
    public class NoSuchMethodException : Exception
    {
        public NoSuchMethodException() { }
        public NoSuchMethodException(string message) : base(message) { }
    }
}
