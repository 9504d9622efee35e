/*
 * Wraps a token-resident secret key object so it can be used as a standard SecretKey, with the
 * token object available through getKeyObject and getSecretKeyObject. PKCS11SecretKeyFactorySpi
 * builds instances of it for keys it creates on the token and returns them unchanged when asked to
 * translate one. The format is "pkcs11" and no key bytes are exported.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider {
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;javax/crypto/SecretKey;br/com/prinodor/pkcs/pkcs11/provider/KeyHandle;")]
    public class PKCS11SecretKey : javax.crypto.SecretKey, br.com.prinodor.pkcs.pkcs11.provider.KeyHandle
    {
        private const System.String PKCS11_FORMAT = "pkcs11";
        private readonly System.String algorithm;
        private readonly br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject key;
        
        /// <summary>
        /// Used by the key factory with the strategy's algorithm name; the name is not checked
        /// against the key object.
        /// </summary>
        public PKCS11SecretKey(System.String algorithm, br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject key)
            : base() {
            this.algorithm = algorithm;
            this.key = key;
        }
        
        public PKCS11SecretKey(br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject key)
            : base() {
            this.key = key;
            // key must be non-null, since its key algorithm supplies the name.
            this.algorithm = ((br.com.prinodor.pkcs.pkcs11.jcryptoki.KeyObject)key).getKeyAlgorithm().getJavaName();
        }
        
        public virtual System.String getAlgorithm() {
            return this.algorithm;
        }
        
        public virtual System.String getFormat() {
            return PKCS11_FORMAT;
        }
        
        /// <summary>
        /// Always returns a new empty array; the negative-size branch cannot be reached with size
        /// zero.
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
        
        public virtual br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject getSecretKeyObject() {
            return this.key;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual new object MemberwiseClone() {
            // After ObjectImpl.clone runs, a shallow copy is returned that shares the same secret
            // key object.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override System.String ToString() {
            // Unlike the public and private key wrappers, the text comes from
            // ObjectImpl.jloToString and does not list the algorithm or key.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
