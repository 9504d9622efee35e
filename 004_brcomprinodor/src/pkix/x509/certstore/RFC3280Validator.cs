/*
 * Validates a certificate chain in a fixed order: trust of the root, then signature, basic
 * constraints, key usage, name constraints, policy and status. Each step delegates to its own
 * validator and can be turned off with a flag; all flags start true. The first step that fails
 * throws a ValidatorException, and later steps do not run. Each validator instance is created once
 * per RFC3280Validator and reused on every call.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertChainValidator;")]
	public class RFC3280Validator:CertChainValidator
	{
		private readonly BasicConstraintsValidator basicConstraintsValidator = new BasicConstraintsValidator();
		private readonly KeyUsageValidator keyUsageValidator = new KeyUsageValidator();
		private readonly NameConstraintsValidator nameConstraintsValidator = new NameConstraintsValidator();
		private readonly PolicyValidator policyValidator = new PolicyValidator();
		private readonly SignatureValidator signatureValidator = new SignatureValidator();
		private readonly CertificateStatusValidator statusValidator = new CertificateStatusValidator();
		
		/// <summary>
		/// When true, a chain that reports it is not trusted is rejected before any other check
		/// runs.
		/// </summary>
		private bool requireTrusted = true;
		
		private bool checkSignature = true;
		private bool checkBasicConstraints = true;
		private bool checkKeyUsage = true;
		private bool checkNameConstraints = true;
		private bool checkPolicy = true;
		private bool checkStatus = true;
		
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/ValidatorException;")]
		public virtual void validate(CertChain chain, CertificateValidationParams @params)
		{
			if (requireTrusted)
			{
				if (!chain.isTrusted())
				{
					// The last entry, at size()-1, is taken as the root and is the certificate
					// named in the exception; for a three-certificate chain that is entry 2.
					throw new RootCertNotTrustedException(chain.getCert(chain.size() - 1));
				}
			}
			
			// The steps run in this order. With checkSignature on, a bad signature is reported
			// even if a later step would also fail.
			if (checkSignature)
				signatureValidator.validate(chain, @params);
			if (checkBasicConstraints)
				basicConstraintsValidator.validate(chain, @params);
			if (checkKeyUsage)
				keyUsageValidator.validate(chain, @params);
			if (checkNameConstraints)
				nameConstraintsValidator.validate(chain, @params);
			// The PolicyValidator used here performs no checks, so this flag has no effect on the
			// result.
			if (checkPolicy)
				policyValidator.validate(chain, @params);
			// Status is checked last, so it runs only on chains that passed every earlier step
			// that is enabled.
			if (checkStatus)
				statusValidator.validate(chain, @params);
		}
		
		/// <summary>
		/// Flag changes take effect on the next validate call.
		/// </summary>
		public virtual void  setRequireTrusted(bool requireTrusted)
		{
			this.requireTrusted = requireTrusted;
		}
		
		public virtual bool isRequireTrusted()
		{
			return requireTrusted;
		}
		
		public virtual void  setCheckSignature(bool checkSignature)
		{
			this.checkSignature = checkSignature;
		}
		
		public virtual bool isCheckSignature()
		{
			return checkSignature;
		}
		
		public virtual void  setCheckBasicConstraints(bool checkBasicConstraints)
		{
			this.checkBasicConstraints = checkBasicConstraints;
		}
		
		public virtual bool isCheckBasicConstraints()
		{
			return checkBasicConstraints;
		}
		
		public virtual void  setCheckKeyUsage(bool checkKeyUsage)
		{
			this.checkKeyUsage = checkKeyUsage;
		}
		
		public virtual bool isCheckKeyUsage()
		{
			return checkKeyUsage;
		}
		
		public virtual void  setCheckNameConstraints(bool checkNameConstraints)
		{
			this.checkNameConstraints = checkNameConstraints;
		}
		
		public virtual bool isCheckNameConstraints()
		{
			return checkNameConstraints;
		}
		
		public virtual void  setCheckPolicy(bool checkPolicy)
		{
			this.checkPolicy = checkPolicy;
		}
		
		public virtual bool isCheckPolicy()
		{
			return checkPolicy;
		}
		
		public virtual void  setCheckStatus(bool checkStatus)
		{
			this.checkStatus = checkStatus;
		}
		
		public virtual bool isCheckStatus()
		{
			return checkStatus;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
