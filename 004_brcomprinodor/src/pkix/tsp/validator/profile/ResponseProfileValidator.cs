using System;
using br.com.prinodor.pkix.tsp.validator;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.tsp.validator.profile
{
	
	
	
	/// <summary> This class is used to validate time stamp responses.
	/// The validation is based on the profile it supports.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
    [JavaInterfaces(@"3;br/com/prinodor/pkix/tsp/validator/ResponseValidator;br/com/prinodor/pkix/tsp/validator/TokenValidator;br/com/prinodor/pkix/tsp/validator/profile/ProfileValidator;")]
	public class ResponseProfileValidator:ResponseValidator, TokenValidator, ProfileValidator
	{
        private VersionValidator versionValidator;
		
		private PolicyValidator policyValidator;
		
		private SignatureAlgorithmValidator signatureAlgorithmValidator;
		
		private ExtensionValidator extensionValidator;
		
		/// <returns> the extension validator.
		/// 
		/// </returns>
		/// <seealso cref="#setExtensionValidator">
		/// 
		/// </seealso>
		public virtual ExtensionValidator getExtensionValidator()
		{
			return extensionValidator;
		}
		
		public virtual void  setExtensionValidator(ExtensionValidator validator)
		{
			extensionValidator = validator;
		}
		
		public virtual PolicyValidator getPolicyValidator()
		{
			return policyValidator;
		}
		
		public virtual void  setPolicyValidator(PolicyValidator validator)
		{
			policyValidator = validator;
		}
		
		public virtual SignatureAlgorithmValidator getSignatureAlgorithmValidator()
		{
			return signatureAlgorithmValidator;
		}
		
		public virtual void  setSignatureAlgorithmValidator(SignatureAlgorithmValidator validator)
		{
			signatureAlgorithmValidator = validator;
		}
		
		public virtual VersionValidator getVersionValidator()
		{
			return versionValidator;
		}
		
		public virtual void  setVersionValidator(VersionValidator validator)
		{
			versionValidator = validator;
		}
		
		/// <summary> Constructs a ResponseProfileValidator for the ETSI TS 101.861 profile,
		/// with all it's default members.
		///
		/// <p>The default members are:</p>
		///
		/// <p>Version validator:
		/// <ul><li> responses with version 1 are supported.</li></ul></p>
		///
		/// <p>Policy validator:
		/// <ul><li>no specific policy OID (0.4.0.2023.1.1) is supported.</li></ul></p>
		///
		/// <p>Signature algorithm validator:
		/// <ul>
		/// <li>RSA + SHA1 is supported;</li>
		/// <li>RSA keys of length 1024 and 2048 are supported.</li>
		/// </ul></p>
		///
		/// <p>There are no other restrictions.</p>
		///
		/// </summary>
		/// <returns> a ResponseProfileValidator instance.
		///
		/// </returns>
		public static ResponseProfileValidator createETSITS101861Validator()
		{
			ResponseProfileValidator val = new ResponseProfileValidator();
			
			// Only tokens with version 1 pass.
			val.versionValidator.addVersion(1);
			
			// This supports only RSA with SHA1. The key lengths below are registered separately,
			// and both checks must pass.
			val.signatureAlgorithmValidator.addSignatureAlgorithm("RSA", "SHA1");
			// Key lengths are in bits. They are compared with 8 times the length of the signature,
			// so 1024 means a 128-byte signature.
			val.signatureAlgorithmValidator.addKeyLength("RSA", 1024);
			val.signatureAlgorithmValidator.addKeyLength("RSA", 2048);
			
            val.policyValidator.addPolicy(new TSPPolicy("0.4.0.2023.1.1"));

			return val;
		}
		
		/// <summary> Constructs a ResponseProfileValidator.</summary>
		public ResponseProfileValidator()
		{
			versionValidator = new VersionValidator();
			policyValidator = new PolicyValidator();
			signatureAlgorithmValidator = new SignatureAlgorithmValidator();
			// Every sub-validator starts empty, so version, policy and signature checks reject all
			// tokens until values are added.
			extensionValidator = new ExtensionValidator();
		}
		
		/// <summary> Validates the response, ie only the token inside the response. If the response
		/// does not contain a token, this function does nothing.
		/// 
		/// </summary>
		/// <throws>  ValidatorException if the token fails on validation. </throws>
		/// <seealso cref="TSPResponse">
		/// 
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		public virtual void  validateResponse(TSPResponse response)
		{
			// A response without a token passes. Whether a token should be present is checked by
			// ResponseTokenPresenceValidator, not here.
			if (response.hasToken())
				validateToken(response.getToken(), new TokenValidatorParams());
		}
		
		/// <summary> Validates the token, according to the supported profile.</summary>
		/// <throws>  ValidatorException if the token fails on validation. </throws>
		/// <seealso cref="TSPToken">
		/// 
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		public virtual void  validateToken(TSPToken token, TokenValidatorParams @params)
		{
			// The token is checked first, so a missing token gives a clear argument error rather
			// than a failure inside a sub-validator.
			if (token == null)
				throw new java.lang.IllegalArgumentException("token cannot be null");
            // Checks run in this order and stop at the first failure. A null validator is skipped.
            if (versionValidator != null)
			    versionValidator.validateToken(token, @params);
            if (policyValidator != null) 
                policyValidator.validateToken(token, @params);
            if (signatureAlgorithmValidator != null)
                signatureAlgorithmValidator.validateToken(token, @params);
            if (extensionValidator != null)
                extensionValidator.validateToken(token, @params);
		}

        #region Java compatibility methods
        [JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x00408004)]
        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // well... just a check to throw a CloneNotSupportedException if the object is not cloneable
            return base.MemberwiseClone();
        }
        #endregion
	}
}
