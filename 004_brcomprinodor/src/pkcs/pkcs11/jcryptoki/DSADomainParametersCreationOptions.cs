/*
 * Extends DomainParametersCreationOptions with BigInteger setters for prime, subprime and base;
 * each setter and the constructor have empty bodies, so an instance records none of these values.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using br.com.prinodor.math;
    public class DSADomainParametersCreationOptions : DomainParametersCreationOptions {
        public virtual void setPrime(br.com.prinodor.math.BigInteger prime) {
        }
        public virtual void setSubPrime(br.com.prinodor.math.BigInteger subPrime) {
        }
        public virtual void setBase(br.com.prinodor.math.BigInteger @base) {
        }
        public DSADomainParametersCreationOptions() {
        }
    }
}
