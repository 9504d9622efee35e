/*
 * Checks basic constraints along a chain whose position 0 is the end-user certificate, throwing a
 * validator exception at the first entry that breaks them.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	using System;
	using br.com.prinodor.pkix.x509.extns;
	
	public class BasicConstraintsValidator:CertChainValidator
	{
		public virtual void  validate(CertChain chain, CertificateValidationParams params_Renamed)
		{
			int maxPathLength = chain.size();
			// The last entry is never examined.
			int listSize = chain.size() - 1;
			
			for (int i = 0; i < listSize; i++)
			{
				CertEntry entry = chain.getEntry(i);
				
				// The budget checked here is the one left by earlier entries: in a 4-entry chain
				// whose entry 0 is not a CA, it becomes 0 at i=0 and -1 at i=1 (if not
				// self-issued), so i=2 throws.
				if (maxPathLength < 0)
					throw new BasicConstraintsViolationException(entry.getCert());
				
				if (!entry.isSelfIssued())
					maxPathLength--;
				
				X509BasicConstraintsExtension basicConstrains = (X509BasicConstraintsExtension) entry.getCert().getExtensions().getExtension(X509BasicConstraintsExtension.OID);
				if (basicConstrains != null)
				{
					if (basicConstrains.isCa())
					{
						java.lang.Integer pathLenConstraint = basicConstrains.getPathLenConstraint();
						
						if (pathLenConstraint != null)
							maxPathLength = System.Math.Min(maxPathLength, pathLenConstraint.intValue());
					}
					else if (i > 0)
						throw new BasicConstraintsNotCaException(entry.getCert());
					else
						maxPathLength = 0;
				}
				else if (i > 0)
				{
					// Only position 0 may lack the extension.
					throw new MissingBasicConstraintsException(entry.getCert());
				}
			}
		}
	}
}
