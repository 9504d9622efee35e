/*
 * PublicKeyCreationOptions subtype offering the same four BigInteger setters: prime, subprime,
 * base and value. Each body is empty, as is the constructor's, so the instance holds none of them.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using br.com.prinodor.math;
    public class DSAPublicKeyCreationOptions : PublicKeyCreationOptions {
        public virtual void setPrime(br.com.prinodor.math.BigInteger prime) {
        }
        public virtual void setSubPrime(br.com.prinodor.math.BigInteger subPrime) {
        }
        public virtual void setBase(br.com.prinodor.math.BigInteger @base) {
        }
        public virtual void setValue(br.com.prinodor.math.BigInteger value) {
        }
        public DSAPublicKeyCreationOptions() {
        }
    }
}
