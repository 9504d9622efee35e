/*
 * Exception for failed signature proof of possession, with constructors taking nothing, a nested
 * exception or a message.
 */
using System;

namespace br.com.prinodor.pkix.crmf
{
    public class SignatureProofOfPossessionException : ProofOfPossessionException
    {
        public SignatureProofOfPossessionException() {
        }

        public SignatureProofOfPossessionException(java.lang.Exception nestedException) : base(nestedException) {
        }

        public SignatureProofOfPossessionException(String msg) : base(msg) {
        }
    }
}
