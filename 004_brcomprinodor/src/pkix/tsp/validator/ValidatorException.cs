using System;
using safepki = br.com.prinodor.pkix.ocsp;
using br.com.prinodor.pkix.tsp;

namespace br.com.prinodor.pkix.tsp.validator
{
    /// <summary>
    /// Raised when checking a timestamp fails. Every constructor hands its arguments unchanged to
    /// TSPException, so handlers that catch TSPException also catch this type.
    /// </summary>
    public class ValidatorException : TSPException
    {
        /// <summary>
        /// No constructor assigns this field, so it stays null unless a caller sets it after
        /// construction.
        /// </summary>
        public java.lang.Error error;

        /// <summary>
        /// Constructs a <code>ValidatorException</code> instance.
        /// </summary>
        public ValidatorException()
            : base()
        {
        }

        /// <summary>
        /// Constructs a <code>ValidatorException</code> instance with the specified detail message.
        /// </summary>
        /// <param name="message">the detail message.</param>
        public ValidatorException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs a <code>ValidatorException</code> instance with a reference for the object
        /// that caused the exception.
        /// </summary>
        /// <param name="cause">Object that caused this exception</param>
        public ValidatorException(java.lang.Throwable cause)
            : base(cause)
        {
        }

        /// <summary>
        /// Constructs a <code>ValidatorException</code> instance with the specified detail message
        /// and a reference for the object that caused the exception.
        /// </summary>
        /// <param name="message">the detail message.</param>
        /// <param name="cause">Object that caused this exception</param>
        public ValidatorException(String message, java.lang.Throwable cause)
            : base(message, cause)
        {
        }

    }
}
