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
        public Throwable(Throwable cause) : base(cause == null ? null : cause.ToString(), cause) { this.cause = cause; causeSet = true; }

        /// <summary>
        /// A Throwable made without a message returns .NET's generated default text here, where
        /// Java returns null, so toString also appends that text.
        /// </summary>
        public virtual string getMessage() { return base.Message; }
        public virtual string getLocalizedMessage() { return getMessage(); }

        /// <summary>
        /// Returns void in this stub, while Java's initCause returns this Throwable for chaining;
        /// the two checks match Java's.
        /// </summary>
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

        /// <summary>
        /// Frames come from .NET's StackTrace, which stays null until the exception is thrown, so
        /// the layout differs from Java's tab-indented "at" lines and an unthrown Throwable prints
        /// no frames.
        /// </summary>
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
        public Exception(Throwable cause) : base(cause) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(Throwable cause) : base(cause) { }
    }

    public class Error : Throwable
    {
        public Error() { }
        public Error(string message) : base(message) { }
    }

    public class LinkageError : Error
    {
        public LinkageError(string message) : base(message) { }
    }

    public class UnsatisfiedLinkError : LinkageError
    {
        public UnsatisfiedLinkError(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }

    public class IllegalMonitorStateException : RuntimeException
    {
        public IllegalMonitorStateException(string message) : base(message) { }
    }

    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException() { }
        public UnsupportedOperationException(string message) : base(message) { }
    }

    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message) : base(message) { }
    }

    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
        public ArrayIndexOutOfBoundsException(int index) : base("Array index out of range: " + index) { }
    }

    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException(int index) : base("String index out of range: " + index) { }
    }

    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException() { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
    }

    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException(string message) : base(message) { }
    }

    public class SecurityException : RuntimeException
    {
        public SecurityException(string message) : base(message) { }
    }

    public class ClassNotFoundException : Exception
    {
        public ClassNotFoundException(string message) : base(message) { }
    }

    public class CloneNotSupportedException : Exception
    {
    }

    public class IllegalAccessException : Exception
    {
        public IllegalAccessException(string message) : base(message) { }
    }

    public class InstantiationException : Exception
    {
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
        public NoSuchMethodException(string message) : base(message) { }
    }
}
