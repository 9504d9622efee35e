/*
 * Bundle of inputs for proof-of-possession verify methods, which KeyEnciphermentPOP passes on to
 * its strategy: a MAC secret, a CA private key and a flag allowing RA-verified proofs. A new
 * instance holds null, null and false, and the setters store the given references without copying
 * them.
 */
namespace br.com.prinodor.pkix.crmf
{
    public class POPVerificationParams
    {
        private sbyte[] macSecret;
        private java.security.PrivateKey caPrivatekey;
        private bool raVerifiedAllowed;
        public virtual void setMacSecret(sbyte[] aMacSecret)
        {
            this.macSecret = aMacSecret;
        }
        public virtual sbyte[] getMacSecret()
        {
            return this.macSecret;
        }
        public virtual void setCaPrivateKey(java.security.PrivateKey aCPrivatekey)
        {
            this.caPrivatekey = aCPrivatekey;
        }
        public virtual java.security.PrivateKey getCaPrivateKey()
        {
            return this.caPrivatekey;
        }
        public virtual void setRaVerifiedAllowed(bool aRaVerifiedAllowed)
        {
            this.raVerifiedAllowed = aRaVerifiedAllowed;
        }
        public virtual bool isRaVerifiedAllowed()
        {
            return this.raVerifiedAllowed;
        }
        public POPVerificationParams()
        {
        }
        /// <summary>
        /// base.MemberwiseClone makes a shallow copy, so the copy shares the same secret array and
        /// key object.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }
}
