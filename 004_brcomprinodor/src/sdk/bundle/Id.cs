/*
 * Defines the message keys for certificate and CRL verification failures. Each constant's value is
 * its own name, and these values are the keys into the pt-BR properties text that Messages builds
 * and SDKResourceBundle reads.
 */
namespace br.com.prinodor.sdk.bundle {
    
    
    public class Id {
        
        public const System.String NOT_TRUSTED_CERTIFICATE = "NOT_TRUSTED_CERTIFICATE";
        
        /// <summary>
        /// The value must stay identical, spelling included, to the key in the Messages text, or
        /// the lookup no longer finds its sentence.
        /// </summary>
        public const System.String NOT_CA_CONTRAINT = "NOT_CA_CONTRAINT";
        
        /// <summary>
        /// The nine keys from here to DECIPHER_ONLY_NOT_PRESENT each pair with a message naming one
        /// KeyUsage flag that is absent from the certificate.
        /// </summary>
        public const System.String DIGITAL_SIGNATURE_NOT_PRESENT = "DIGITAL_SIGNATURE_NOT_PRESENT";
        
        public const System.String NON_REPUDIATION_NOT_PRESENT = "NON_REPUDIATION_NOT_PRESENT";
        
        public const System.String KEY_ENCIPHERMENT_NOT_PRESENT = "KEY_ENCIPHERMENT_NOT_PRESENT";
        
        public const System.String DATA_ENCIPHERMENT_NOT_PRESENT = "DATA_ENCIPHERMENT_NOT_PRESENT";
        
        public const System.String KEY_AGREEMENT_NOT_PRESENT = "KEY_AGREEMENT_NOT_PRESENT";
        
        public const System.String KEY_CERT_SIGN_NOT_PRESENT = "KEY_CERT_SIGN_NOT_PRESENT";
        
        public const System.String CRL_SIGN_NOT_PRESENT = "CRL_SIGN_NOT_PRESENT";
        
        public const System.String ENCIPHER_ONLY_NOT_PRESENT = "ENCIPHER_ONLY_NOT_PRESENT";
        
        public const System.String DECIPHER_ONLY_NOT_PRESENT = "DECIPHER_ONLY_NOT_PRESENT";
        
        public const System.String INVALID_CERTIFICATE_SIGNATURE = "INVALID_CERTIFICATE_SIGNATURE";
        
        public const System.String EXTENDED_KEY_USAGE_NOT_PRESENT = "EXTENDED_KEY_USAGE_NOT_PRESENT";
        
        public const System.String OID_NOT_PRESENT = "OID_NOT_PRESENT";
        
        public const System.String CERTIFICATE_NOT_VALID_ANYMORE = "CERTIFICATE_NOT_VALID_ANYMORE";
        
        public const System.String CERTIFICATE_NOT_VALID_YET = "CERTIFICATE_NOT_VALID_YET";
        
        public const System.String CERTIFICATE_POLICY_NOT_FOUND = "CERTIFICATE_POLICY_NOT_FOUND";
        
        /// <summary>
        /// The keys from here to CRL_NOT_FOUND describe CRL failures: signature, validity window,
        /// storage directory, saving, reading and retrieval.
        /// </summary>
        public const System.String INVALID_CRL_SIGNATURE = "INVALID_CRL_SIGNATURE";
        
        public const System.String CRL_NOT_VALID_YET = "CRL_NOT_VALID_YET";
        
        public const System.String CRL_NOT_VALID_ANYMORE = "CRL_NOT_VALID_ANYMORE";
        
        public const System.String CRL_DIR_NOT_FOUND = "CRL_DIR_NOT_FOUND";
        
        public const System.String CRL_SAVE_ERROR = "CRL_SAVE_ERROR";
        
        public const System.String CRL_READ_ERROR = "CRL_READ_ERROR";
        
        public const System.String CRL_NOT_FOUND = "CRL_NOT_FOUND";
        
        public const System.String CERTIFICATE_REVOKED = "CERTIFICATE_REVOKED";
        
        public const System.String NOT_TRUSTED_CRL = "NOT_TRUSTED_CRL";
        
        public const System.String NOT_SECRET_ICPBRASIL_CERT = "NOT_SECRET_ICPBRASIL_CERT";
        
        /// <summary>
        /// Raised against a minimum size given by the caller, such as the minimumKeySize passed to
        /// SSLServletAuthentication.isValid.
        /// </summary>
        public const System.String INVALID_KEY_SIZE = "INVALID_KEY_SIZE";
        
        public const System.String NOT_SIGN_ICPBRASIL_CERT = "NOT_SIGN_ICPBRASIL_CERT";
        
        public const System.String INVALID_KEY_USAGE = "INVALID_KEY_USAGE";
        
        /// <summary>
        /// Its pt-BR sentence ends in a colon, so text appended after it completes the message.
        /// </summary>
        public const System.String IDENTITY_CLASS_NOT_REGISTERED = "IDENTITY_CLASS_NOT_REGISTERED";
        
        public const System.String INVALID_CERTIFICATE = "INVALID_CERTIFICATE";
        
        /// <summary>
        /// Instances hold no state; the constants are compile-time values read through the type.
        /// </summary>
        public Id() {
        }
    }
}
