/*
 * DomainParametersGenerationOptions subtype with a prime-length setter taking a bit count; that
 * setter's body is empty.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    public class DSADomainParametersGenerationOptions : DomainParametersGenerationOptions {
        public virtual void setPrimeLength(int numBits) {
        }
        public DSADomainParametersGenerationOptions() {
        }
    }
}
