/*
 * A Diffie-Hellman private key that keeps the value x, its domain parameters and a PKCS#8 encoding
 * in step. Built from values, it encodes at once through ASN1Tool.buildPrivateKeyInfo under the
 * PKCS#3 DH key agreement OID. Built from bytes, it copies and then decodes them with
 * decodePrivateKeyInfo. Either path leaves all three fields set or throws InvalidKeyException, so
 * the getters can rely on them after construction.
 */
namespace br.com.prinodor.j128 {
    
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;javax/crypto/interfaces/DHPrivateKey;")]
    public class DHPrivateKey : javax.crypto.interfaces.DHPrivateKey {
        
        public const string DH_KEY_AGREEMENT_OID = "1.2.840.113549.1.3.1";
        
        private br.com.prinodor.math.BigInteger dh_x;
        
        /// <summary>
        /// Holds only p and g, because this class always builds the spec without an exponent size.
        /// </summary>
        private javax.crypto.spec.DHParameterSpec dhParamsSpec;
        
        private sbyte[] encoded;

        /// <summary>The key x with its domain parameters p and g; the encoding is made here.</summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public DHPrivateKey(br.com.prinodor.math.BigInteger x, br.com.prinodor.math.BigInteger p, br.com.prinodor.math.BigInteger g) {
            this.dh_x = x;
            this.dhParamsSpec = new javax.crypto.spec.DHParameterSpec(p, g);
            try {
                // Any encoding failure is turned into InvalidKeyException, so a key object that
                // was built always has an encoding.
                this.encode();
            } catch (java.lang.Exception e) {
                throw new java.security.InvalidKeyException("Invalid DH key: " + e.getMessage());
            }
        }

        /// <summary>The key read from its encoding.</summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public DHPrivateKey(sbyte[] encoded) {
            // The input is copied before decoding. A null array throws from Clone, outside the
            // try, so that error is not turned into InvalidKeyException.
            this.encoded = (sbyte[]) encoded.Clone();
            try {
                this.decode();
            } catch (java.security.InvalidKeyException) {
                // InvalidKeyException, such as the "Not a DH Private key" case, is rethrown as it
                // is; other exceptions are wrapped with the prefix "Invalid encoded DH key".
                throw;
            } catch (java.lang.Exception e) {
                throw new java.security.InvalidKeyException("Invalid encoded DH key: " + e.getMessage());
            }
        }
        
        public virtual br.com.prinodor.math.BigInteger getX() {
            return this.dh_x;
        }
        
        public virtual javax.crypto.spec.DHParameterSpec getParams() {
            // Returns the stored spec object itself, not a copy.
            return this.dhParamsSpec;
        }
        
        public virtual string getAlgorithm() {
            return "DH";
        }
        
        public virtual string getFormat() {
            return "PKCS#8";
        }
        
        public virtual sbyte[] getEncoded() {
            // Callers get a copy, so changes to it do not reach the stored encoding.
            return ((sbyte[])(this.encoded.Clone()));
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
        private void encode() {
            encoded = ASN1Tool.buildPrivateKeyInfo(br.com.prinodor.pkcs.pkcs3.asn1.PKCS3Constants.DHKEYAGREEMENT.ToString(), 
                    DHAlgorithmParametersSpi.getDHParameter(this.dhParamsSpec), new br.com.prinodor.asn1.ASN1Integer(dh_x));
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
        private void decode() {
            br.com.prinodor.pkcs.pkcs3.asn1.DHParameter dhp = new br.com.prinodor.pkcs.pkcs3.asn1.DHParameter();
            br.com.prinodor.asn1.ASN1Integer y = new br.com.prinodor.asn1.ASN1Integer();
            // Decoding fails when the PrivateKeyInfo does not name the DH key agreement OID.
            // Otherwise the DHParameter and the private integer are filled in, with the integer
            // landing in the local y.
            if ((!ASN1Tool.decodePrivateKeyInfo(encoded, br.com.prinodor.pkcs.pkcs3.asn1.PKCS3Constants.DHKEYAGREEMENT.ToString(), 
                            dhp, y))) {
                throw new java.security.InvalidKeyException("Not a DH Private key");
            }
            this.dhParamsSpec = DHAlgorithmParametersSpi.decodeSpec(dhp);
            // The integer decoded into y is stored as the private value x.
            this.dh_x = y.getValue();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
