/*
 * Subclass of ProofOfPossessionException whose three constructors forward nothing, a nested
 * exception or a message to the base.
 */
namespace br.com.prinodor.pkix.crmf
{
    public class POPOSigningKeyException : ProofOfPossessionException
    {
        public POPOSigningKeyException() : base()
        {
        }
        public POPOSigningKeyException(java.lang.Exception nestedException) : base(nestedException)
        {
        }
        public POPOSigningKeyException(string msg) : base(msg)
        {
        }
    }
}
