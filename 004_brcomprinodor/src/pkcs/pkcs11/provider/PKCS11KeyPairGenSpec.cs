using System;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider {

	/// <summary>
	/// Represents the PKCS#11 key pair generation specification of parameters.
	/// </summary>
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class PKCS11KeyPairGenSpec : java.security.spec.AlgorithmParameterSpec {
		/// <summary>
		/// The algorithm parameter specification of parameters.
		/// </summary>
		private java.security.spec.AlgorithmParameterSpec subParams;
		
		/// <summary>
		/// Each constructor sets either subParams or keySize; fields that are not set keep their
		/// defaults of null, 0 or false.
		/// </summary>
		private PrivateKeyAttributes privKeyAttributes;
        private PublicKeyAttributes pubKeyAttributes;
        private int keySize;
		private bool adjustKeySize;
		
                /// <summary>
		/// Creates a new PKCS11KeyPairGenSpec with the algorithm parameter specification
		/// and the generated pair key's attributes.
		/// </summary>
		/// <param name="subParams"> the algorithm parameter specification of parameters.</param>
        /// <param name="pubKeyAttributes">the generated public key attributes</param>
		/// <param name="privKeyAttributes">the generated private key attributes</param>
		public PKCS11KeyPairGenSpec(java.security.spec.AlgorithmParameterSpec subParams, PublicKeyAttributes pubKeyAttributes,  PrivateKeyAttributes privKeyAttributes) {
			this.subParams = subParams;
			this.privKeyAttributes = privKeyAttributes;
			this.pubKeyAttributes = pubKeyAttributes;
		}

		/// <summary>
		/// Creates a new PKCS11KeyPairGenSpec with the key pair size, and the
		/// generated pair key's attributes.
		/// </summary>
		/// <param name="keySize">the key pair size</param>
        /// <param name="pubKeyAttributes">the generated public key attributes</param>
		/// <param name="privKeyAttributes">the generated private key attributes</param>
		public PKCS11KeyPairGenSpec(int keySize,
                                    PublicKeyAttributes pubKeyAttributes,
                                    PrivateKeyAttributes privKeyAttributes) {
			// This constructor leaves adjustKeySize false, so an oversized request is rejected
			// instead of capped.
			this.keySize = keySize;
            this.privKeyAttributes = privKeyAttributes;
            this.pubKeyAttributes = pubKeyAttributes;                                         
		}

        /// <summary>
		/// Creates a new PKCS11KeyPairGenSpec with the key pair size, the
        /// key pair size adjustment permission, and the generated pair key's
        /// attributes.
		/// </summary>
		/// <param name="keySize">the key pair size</param>
        /// <param name="adjustKeySize">
        /// if true, the key size can be automatically adjusted 
        /// to meet the token's capabilities
        /// </param>
        /// <param name="pubKeyAttributes">the generated public key attributes</param>
		/// <param name="privKeyAttributes">the generated private key attributes</param>
		public PKCS11KeyPairGenSpec(int keySize,
                                    bool adjustKeySize,
                                    PublicKeyAttributes pubKeyAttributes,
                                    PrivateKeyAttributes privKeyAttributes) {
            this.keySize = keySize;
            // When true, the generator replaces keySize with the token maximum whenever keySize is
            // larger than that maximum.
            this.adjustKeySize = adjustKeySize;
            this.privKeyAttributes = privKeyAttributes;
            this.pubKeyAttributes = pubKeyAttributes;
		}

        /*
         *  getters
         */

		public virtual bool hasSubParams() {
            // A non-null subParams makes the generator ignore keySize.
            return subParams != null; // bool //NOPMD
		}

		public virtual int getKeySize() {
            // This is 0 when the spec was built from sub-parameters.
            return keySize;
		}

        public virtual bool isKeySizeAdjustable() {
            return adjustKeySize; // bool //NOPMD
        }

		public virtual java.security.spec.AlgorithmParameterSpec getSubParams() {
            return subParams;
		}

		public virtual PrivateKeyAttributes getPrivKeyAttributes() {
            return privKeyAttributes;
		}

        public virtual PublicKeyAttributes getPubKeyAttributes() {
            return pubKeyAttributes;
        }

        /// <summary>
        /// See java.lang.Object.
        /// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone() {
            // This call goes through the J# clone support before the shallow copy; the copy shares
            // the attribute objects and sub-parameters.
            ObjectImpl.clone((object) this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// See java.lang.Object.
        /// </summary>
		[JavaFlags(4227073)]
		public override System.String ToString() {
			return ObjectImpl.jloToString(this);
		}
	}
}
