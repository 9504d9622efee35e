/*
 * Chain filter that accepts a chain only if it validates against fixed parameters. It can install
 * a given validator on the chain first. Validation failures are logged and turned into false.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertChainFilter;")]
	public class ValidChainFilter:CertChainFilter
	{
		private static readonly Category cat = Category.getInstance(typeof(ValidChainFilter).FullName);
		
		private readonly CertificateValidationParams params_Renamed;
		
		private readonly CertChainValidator validator;
		
		/// <summary> 
		/// Constructor 
		/// 
		/// </summary>
		/// <param name="params">CertificateValidationParams param. 
		/// </param> 
		public ValidChainFilter(CertificateValidationParams @params)
		{
			this.params_Renamed = @params;
			// With no validator, the chain validates with whatever validator it already has.
			validator = null;
		}
		
		/// <summary> 
		/// Constructor 
		/// 
		/// </summary>
		/// <param name="params">CertificateValidationParams param. 
		/// </param> 
		/// <param name="validator">CertChainValidator class to use. 
		/// </param> 
		public ValidChainFilter(CertificateValidationParams @params, CertChainValidator validator)
		{
			this.params_Renamed = @params;
			this.validator = validator;
		}
		
		public virtual bool accepted(CertChain chain)
		{
			try
			{
				if (validator != null)
				{
					// This changes the chain itself, so the validator stays set on it after
					// accepted returns.
					chain.setValidator(validator);
				}
				
				// Any ValidatorException from this call means rejection.
				chain.validate(params_Renamed);
				return true;
			}
			catch (ValidatorException e)
			{
				// Only ValidatorException is caught; other exceptions propagate to the caller.
				cat.error("Error validating chain", e);
			}
			return false;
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
