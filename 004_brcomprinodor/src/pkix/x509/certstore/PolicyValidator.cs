/*
 * Chain validator for certificate policies, called by RFC3280Validator when its policy check is
 * on. As written, validate returns without reading the chain or the parameters and throws nothing,
 * so every chain passes this step.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertChainValidator;")]
	public class PolicyValidator:CertChainValidator
	{
		/// <summary>
		/// Declared to throw ValidatorException, but this body neither checks nor throws.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/ValidatorException;")]
		public virtual void validate(CertChain chain, CertificateValidationParams @params)
		{
		}
		public PolicyValidator()
		{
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
