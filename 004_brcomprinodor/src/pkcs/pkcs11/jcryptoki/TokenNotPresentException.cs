/*
 * Exception that only passes its message to java.lang.Exception.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class TokenNotPresentException : java.lang.Exception
    {
        public TokenNotPresentException(string msg)
            : base(msg)
        {
        }
    }
}
