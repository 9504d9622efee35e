/*
 * PrivateKeyCreationOptions subtype with BigInteger setters for prime, subprime, base and value;
 * all four setters and the constructor have empty bodies, so nothing passed in is kept.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using br.com.prinodor.math;
    public class DSAPrivateKeyCreationOptions : PrivateKeyCreationOptions {
        public virtual void setPrime(br.com.prinodor.math.BigInteger prime) {
        }
        public virtual void setSubPrime(br.com.prinodor.math.BigInteger subPrime) {
        }
        public virtual void setBase(br.com.prinodor.math.BigInteger @base) {
        }
        public virtual void setValue(br.com.prinodor.math.BigInteger value) {
        }
        public DSAPrivateKeyCreationOptions() {
        }
    }
}
