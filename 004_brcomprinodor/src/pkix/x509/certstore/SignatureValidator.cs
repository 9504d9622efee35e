/*
 * Checks that each certificate in a chain is signed by the next one. Results come from
 * SignatureFilter.verify, which caches outcomes in each subject entry's state. The first failure
 * throws InvalidSignatureException naming both certificates.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	[JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertChainValidator;")]
	public class SignatureValidator:CertChainValidator
	{
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/ValidatorException;")]
		public virtual void validate(CertChain chain, CertificateValidationParams @params)
		{
			// Number of subject/issuer pairs. A chain of 3 gives 2 pairs, (0,1) and (1,2). A chain
			// of 1 gives 0 pairs, so nothing is checked, and the last certificate's own signature
			// is never verified here.
			int size = chain.size() - 1;
			for (int i = 0; i < size; i++)
			{
				CertEntry subjEntry = chain.getEntry(i);
				CertEntry issuerEntry = chain.getEntry(i + 1);
				// A result cached by an earlier call, true or false, is returned without verifying
				// again.
				if (!SignatureFilter.verify(issuerEntry, subjEntry))
				{
					throw new InvalidSignatureException(subjEntry.getCert(), issuerEntry.getCert());
				}
			}
		}
		public SignatureValidator()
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
