using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using System.Security;
using java.security;

namespace br.com.prinodor.j128 {
    /// <summary>
    /// This class implements the DES secret key.
    /// </summary>
    [JavaInterfaces("1;javax/crypto/SecretKey;")]
    public class DESSecretKey : javax.crypto.SecretKey {
        private sbyte[] encoded;

        /// <parameter name="encoded">
        /// The key value.
        /// </parameter>
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public DESSecretKey(sbyte[] encoded) {
            if (encoded == null)
                throw new java.security.InvalidKeyException("null key");
            // The minimum is 5 bytes (40 bits). No upper bound is checked here, so longer arrays
            // are accepted.
            if (encoded.Length < 5)
                throw new java.security.InvalidKeyException("small key length - less than 40 bits");
            // The caller's array is kept without a copy, so the caller can still change the key
            // bytes afterwards.
            this.encoded = encoded;
        }
        /// <summary>
        /// Returns hash code for this secret key.
        /// </summary>
        /// <return>
        /// The int result of the hash for the loop.
        /// </return>
        public override int GetHashCode() {
            // Bytes are read as unsigned values 0 to 255 and combined as h = 31 * h + b. For
            // example {1, 2} gives 31 * 1 + 2 = 33. Overflow wraps silently.
            int hashCode = 0;
            if (this.encoded != null)
                for (int i = 0; i < this.encoded.Length; i++)
                    hashCode = 31 * hashCode + (this.encoded[i] & 0xFF);
            return hashCode;
        }
        /// <summary>
        /// returns algorithm name for this secret key.
        /// </summary>
        /// <value>
        /// returns a string "DES".
        /// </value>
        public virtual string getAlgorithm() {
            return "DES";
        }
        /// <summary>
        /// Returns format for the encoded key value.
        /// </summary>
        /// <value>
        /// returns a string "RAW".
        /// </value>
        public virtual string getFormat() {
            return "RAW";
        }
        /// <summary>
        /// Returns encoded key value.
        /// </summary>
        /// <value>
        /// return a cloned array of encoded key value.
        /// </value>
        public virtual sbyte[] getEncoded() {
            // A clone is returned, so callers cannot alter the stored key bytes through it.
            return (sbyte[]) encoded.Clone();
        }
        /// <exception cref="java.lang.CloneNotSupportedException">
        /// A clone is thrown if the cloneable interface is not implemented.
        /// </exception>
		[JavaFlags(0x408004)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        [JavaFlags(0x408001)]
        public override string ToString() {
			return ObjectImpl.jloToString(this);
        }
    }
}
