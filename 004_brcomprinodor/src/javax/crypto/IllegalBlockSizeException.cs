/*
 * Declares a GeneralSecurityException subtype for an unacceptable block size, which can be built
 * with or without a message.
 */
using java.lang;
using java.security;

namespace javax.crypto
{
public class IllegalBlockSizeException : GeneralSecurityException
{
    private const long   serialVersionUID = -1965144811953540392L;
    public IllegalBlockSizeException()
        : base()
    {
    }
    public IllegalBlockSizeException(string msg)
        : base(msg)
    {
    }
}



}
