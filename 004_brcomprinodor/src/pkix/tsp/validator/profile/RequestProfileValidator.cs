using System;
using br.com.prinodor.pkix.tsp.validator;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.tsp.validator.profile
{
	
	
	/// <summary> This class is used to validate time stamp requests.
	/// The validation is based on the profile it supports.
	/// 
	/// <p>It is designed according to the <i>tsp</i> ASN module.</p>
	/// 
	/// </summary>
    [JavaInterfaces(@"2;br/com/prinodor/pkix/tsp/validator/RequestValidator;br/com/prinodor/pkix/tsp/validator/profile/ProfileValidator;")]
	public class RequestProfileValidator:RequestValidator, ProfileValidator
	{
		private VersionValidator versionValidator;
		private ExtensionValidator extensionValidator;
		private HashAlgorithmValidator hashAlgorithmValidator;
		private PolicyValidator policyValidator;
		
		/// <summary> Returns the extension validator.
		/// 
		/// </summary>
		/// <returns> the validator. May return <code>null</code>.
		/// 
		/// </returns>
		/// <seealso cref="#setExtensionValidator">
		/// 
		/// </seealso>
		public virtual ExtensionValidator getExtensionValidator()
		{
			return extensionValidator;
		}
		
		/// <returns> the validator.
		/// </returns>
		/// <seealso cref="#setHashAlgorithmValidator">
		/// 
		/// </seealso>
		public virtual HashAlgorithmValidator getHashAlgorithmValidator()
		{
			return hashAlgorithmValidator;
		}
		
		/// <returns> the validator.
		/// </returns>
		/// <seealso cref="#setPolicyValidator">
		/// 
		/// </seealso>
		public virtual PolicyValidator getPolicyValidator()
		{
			return policyValidator;
		}
		
		/// <returns> the validator.
		/// </returns>
		/// <seealso cref="#setVersionValidator">
		/// 
		/// </seealso>
		public virtual VersionValidator getVersionValidator()
		{
			return versionValidator;
		}
		
		public virtual void  setExtensionValidator(ExtensionValidator validator)
		{
			extensionValidator = validator;
		}
		
		public virtual void  setHashAlgorithmValidator(HashAlgorithmValidator validator)
		{
			hashAlgorithmValidator = validator;
		}
		
		public virtual void  setPolicyValidator(PolicyValidator validator)
		{
			policyValidator = validator;
		}
		
		public virtual void  setVersionValidator(VersionValidator validator)
		{
			versionValidator = validator;
		}
		
		/// <summary> Constructs a RequestProfileValidator for the ETSI TS 101.861 profile,
		/// with all it's default members. The default members are:
		///
		/// <p>Version validator:
		/// <ul><li> requests with version 1 are supported.</li></ul></p>
		///
		/// <p>Hash Algorithm validator:
		/// <ul>
		/// <li>requests with hash length 20 SHA1 are supported;</li>
		/// <li>requests with hash length 16 MD5 are supported;</li>
		/// <li>requests with hash length 20 RIPE-MD-160 are supported;</li>
		/// </ul>
		/// </p>
		///
		/// <p>Policy validator:
		/// <ul><li>no specific policy OID (0.4.0.2023.1.1) is supported.</li></ul>
		/// </p>
		///
		/// <p>There are no other restrictions.</p>
		///
		/// </summary>
		/// <returns> a RequestProfileValidator instance.
		///
		/// </returns>
		public static RequestProfileValidator createETSITS101861Validator()
		{
			RequestProfileValidator val = new RequestProfileValidator();
			
			// Only version 1 requests pass.
			val.versionValidator.addVersion(1);
			
			// Each length is in bytes and is compared exactly with the length of the request's
			// digest.
			val.hashAlgorithmValidator.addHashAlgorithm("SHA1", 20);
			val.hashAlgorithmValidator.addHashAlgorithm("MD5", 16);
			// The name is "RIPEMD" and not the "RIPE-MD-160" written in the summary above.
			// Requests must use this exact name.
			val.hashAlgorithmValidator.addHashAlgorithm("RIPEMD", 20);
			
            // The extension validator is left with its defaults, so any extension rules come from
            // ExtensionValidator itself.
            val.policyValidator.addPolicy(new TSPPolicy("0.4.0.2023.1.1"));

			return val;
		}
		
		/// <summary> Constructs a RequestProfileValidator.</summary>
		public RequestProfileValidator()
		{
			// Every sub-validator starts empty. The version, hash and policy checks reject
			// everything until values are added, as the factory does.
			versionValidator = new VersionValidator();
			extensionValidator = new ExtensionValidator();
			hashAlgorithmValidator = new HashAlgorithmValidator();
			policyValidator = new PolicyValidator();
		}
		
		/// <summary> Validates the request (via <code>RequestValidator</code> interface).
		///
		/// </summary>
		/// <throws>RequestNotValidException if the request fails on this validator. </throws>
		/// <seealso cref="TSPRequest">
		///
		/// </seealso>
        [JavaThrownExceptions(@"1;br/com/prinodor/pkix/tsp/validator/profile/RequestNotValidException;")]
		public virtual void  validateRequest(TSPRequest request)
		{
			// All checks run, even after one has failed, so the rejection lists every reason and
			// not only the first.
			java.util.List msgs = new java.util.LinkedList();
			TSPFailureInfo failureInfo = new TSPFailureInfo();
			
			try
			{
                // A validator set to null is skipped, so that check is turned off.
                if (versionValidator != null)
                    versionValidator.validateRequest(request);
			}
			catch (VersionNotSupportedException ex)
			{
				msgs.add(ex.getMessage());
				failureInfo.setBadRequest(true);
			}
			
			try
			{
                if (extensionValidator != null)
				    extensionValidator.validateRequest(request);
			}
			catch (ExtensionNotSupportedException ex)
			{
				msgs.add(ex.getMessage());
				failureInfo.setUnacceptedExtension(true);
			}
			
			try
			{
                if (hashAlgorithmValidator != null)
				    hashAlgorithmValidator.validateRequest(request);
			}
			catch (HashAlgorithmNotSupportedException ex)
			{
				msgs.add(ex.getMessage());
				// An unknown algorithm maps to badAlg, while a wrong length maps to badDataFormat.
				failureInfo.setBadAlg(true);
			}
			catch (HashAlgorithmLengthMismatchException ex)
			{
				msgs.add(ex.getMessage());
				failureInfo.setBadDataFormat(true);
			}
			
			try
			{
                if (policyValidator != null)
				    policyValidator.validateRequest(request);
			}
			catch (PolicyNotSupportedException ex)
			{
				msgs.add(ex.getMessage());
				failureInfo.setUnacceptedPolicy(true);
			}
			
			// If no flag is set, the method returns normally and the request is accepted.
			if (failureInfo.hasFailure())
			{
				// The messages are added in the fixed order of the checks: version, extension,
				// hash, then policy.
				TSPStatusInfo statusInfo = new TSPStatusInfo(TSPStatus.REJECTION);
				statusInfo.setFailureInfo(failureInfo);
				for (java.util.Iterator it = msgs.iterator(); it.hasNext(); )
				{
					System.String str = (System.String) it.next();
					statusInfo.addStatusString(str);
				}
				
				TSPResponse response = new TSPResponse(statusInfo);
				
				// The caller is expected to send the response carried by this exception back to
				// the client.
				throw new RequestNotValidException(this, response);
			}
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
