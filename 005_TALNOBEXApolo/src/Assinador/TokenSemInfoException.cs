/*
 * Exception type with only message constructors; it adds no fields beyond Exception.
 */
using System;

namespace TALNOBEX.Apolo.Assinador
{
    [Serializable()]
    public class TokenSemInfoException : Exception
    {
        public TokenSemInfoException() : base() { }

        public TokenSemInfoException(string message) : base(message) { }
    }
}
