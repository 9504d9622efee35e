/*
 * Exception that only passes its message to java.lang.Exception.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.jni
{
    public class NativeCryptokiException : java.lang.Exception
    {
        public NativeCryptokiException(string msg)
            : base(msg)
        {
        }
    }
}
