/*
 * Wraps a token-resident private key object so it can be passed anywhere a standard PrivateKey is
 * expected, and gives the token object back through the KeyHandle accessors. The algorithm name
 * either comes from the caller or is read from the key object's key algorithm. No key material is
 * exported: the format is the fixed label "pkcs11" and the encoding is empty.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider {
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;java/security/PrivateKey;br/com/prinodor/pkcs/pkcs11/provider/KeyHandle;")]
    public partial class PKCS11PrivateKey : java.security.PrivateKey, br.com.prinodor.pkcs.pkcs11.provider.KeyHandle
    {
        private const System.String PKCS11_FORMAT = "pkcs11";
        private readonly System.String algorithm;
        private readonly br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject key;
        
        /// <summary>
        /// Takes the algorithm name as given and does not check it against the key object's own key
        /// algorithm.
        /// </summary>
        public PKCS11PrivateKey(System.String algorithm, br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject key)
            : base() {
            this.algorithm = algorithm;
            this.key = key;
        }
        
        public PKCS11PrivateKey(br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject key)
            : base() {
            this.key = key;
            // Reads the algorithm through the KeyObject view, so key must not be null here.
            this.algorithm = ((br.com.prinodor.pkcs.pkcs11.jcryptoki.KeyObject)key).getKeyAlgorithm().getJavaName();
        }
        
        public virtual System.String getAlgorithm() {
            return this.algorithm;
        }
        
        public virtual System.String getFormat() {
            return PKCS11_FORMAT;
        }
        
        /// <summary>
        /// Always returns a new zero-length array. The size guard can never fail, since size is
        /// fixed at zero.
        /// </summary>
        public virtual sbyte[] getEncoded() {
            {
                int size = 0;
                if (size >= 0) {
                }
                else {
                    throw new java.lang.NegativeArraySizeException();
                }
                return new sbyte[size];
            }
        }
        
        public virtual br.com.prinodor.pkcs.pkcs11.jcryptoki.KeyObject getKeyObject() {
            return this.key;
        }
        
        public virtual br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject getPrivateKeyObject() {
            return this.key;
        }
        
        public virtual void toString(java.lang.StringBuffer sb, System.String tab) {
            // With tab "  " this gives "  [PKCS11PrivateKey algorithm:RSA key:...]", where the key
            // part is the token object's own text.
            sb.append(tab).append("[PKCS11PrivateKey algorithm:").append(this.algorithm).append(" key:").append((object)this.key).append("]");
        }
        
        public override System.String ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual new object MemberwiseClone() {
            // Calls ObjectImpl.clone on this instance and ignores its result, then returns a
            // shallow copy, so the copy shares the same token key object.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
