/*
 * Checks subject names along a chain against the name constraints of higher-indexed certificates.
 * Permitted subtrees are kept per certificate in a list. Excluded subtrees are merged into one
 * set. Every entry that is not self-issued must pass all permitted sets and match no excluded
 * subtree. On a violation, the details are logged and a NameConstraintsViolationException is
 * thrown.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertChainValidator;")]
	public class NameConstraintsValidator : CertChainValidator
	{
		private static readonly org.apache.log4j.Category cat;
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/ValidatorException;")]
		public virtual void  validate(CertChain chain, CertificateValidationParams @params)
		{
			// Works from the last index down to 0. Each entry is checked against the constraints gathered
			// from earlier entries, and only after that are its own constraints added, so a
			// certificate is never tested against its own extension.
			int size = chain.size();
			// Permitted sets stay separate because a name must satisfy each one. Excluded subtrees
			// can be merged because matching any of them is enough to fail.
			java.util.List permittedList = new java.util.LinkedList();
			br.com.prinodor.pkix.x509.imp.X509SubTrees excluded = new br.com.prinodor.pkix.x509.imp.X509SubTrees();
			// For size 3, index 2 is checked against nothing. Index 1 is checked against index 2's
			// constraints, and index 0 against both.
			for (int i = size - 1; i >= 0; i--)
			{
				CertEntry entry = chain.getEntry(i);
				X509CertificateImpl certEntryImpl = entry.getCert();
				// Self-issued entries skip the name checks but still contribute their own
				// constraints below.
				if (!entry.isSelfIssued())
				{
					java.security.Principal subject = certEntryImpl.getSubjectDN();
					br.com.prinodor.pkix.x509.extns.X509SubjectAltNameExtension subjectAltNames = (br.com.prinodor.pkix.x509.extns.X509SubjectAltNameExtension) certEntryImpl.getExtensions().getExtension(br.com.prinodor.pkix.x509.extns.X509SubjectAltNameExtension.OID);
					
					for (java.util.Iterator iter = permittedList.iterator(); iter.hasNext(); )
					{
						br.com.prinodor.pkix.x509.imp.X509SubTrees permitted = (br.com.prinodor.pkix.x509.imp.X509SubTrees) iter.next();
						// When there is no subject alternative name extension, null is passed as
						// the names argument.
						if (!permitted.check(subject, (subjectAltNames != null)?subjectAltNames.getNames():null, true))
						{
							cat.error("validate: subject:" + subject + " altName:" + subjectAltNames + " perm:" + permitted);
							throw new NameConstraintsViolationException(certEntryImpl);
						}
					}
					
					// Here true from check means the name falls inside an excluded subtree, which
					// is a violation.
					if (excluded.check(subject, (subjectAltNames != null)?subjectAltNames.getNames():null, true))
					{
						cat.error("validate: subject:" + subject + " altName:" + subjectAltNames + " excluded:" + excluded);
						throw new NameConstraintsViolationException(certEntryImpl);
					}
				}
				
				
				br.com.prinodor.pkix.x509.extns.X509NameConstraintsExtension nameConstraints = (br.com.prinodor.pkix.x509.extns.X509NameConstraintsExtension) certEntryImpl.getExtensions().getExtension(br.com.prinodor.pkix.x509.extns.X509NameConstraintsExtension.OID);
				if (nameConstraints != null)
				{
					permittedList.add(nameConstraints.getPermitted());
					excluded.add(nameConstraints.getExcluded());
				}
			}
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
		static NameConstraintsValidator()
		{
			cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkix.x509.certstore.CMSCertStore));
		}
	}
}
