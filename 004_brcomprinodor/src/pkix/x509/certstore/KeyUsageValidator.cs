/*
 * Validates chain entries from index 1 onward. An entry that carries a key usage extension must
 * allow certificate signing. Otherwise a KeyUsageViolationException is thrown for the first
 * offending entry.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertChainValidator;")]
	public class KeyUsageValidator : CertChainValidator
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/ValidatorException;")]
		public virtual void validate(CertChain chain, CertificateValidationParams @params)
		{
			int size = chain.size();
			// Index 0 is never checked here. A chain of size 0 or 1 passes without any lookup.
			for (int i = 1; i < size; i++)
			{
				CertEntry entry = chain.getEntry(i);
				br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension keyUsageExt = (br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension) entry.getCert().getExtensions().getExtension(br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension.OID);
				
				// A missing extension is accepted. Only an extension that is present but lacks
				// keyCertSign fails.
				if (keyUsageExt != null && !keyUsageExt.isKeyCertSign())
					throw new KeyUsageViolationException(entry.getCert());
			}
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		public KeyUsageValidator()
		{
		}
	}
}
