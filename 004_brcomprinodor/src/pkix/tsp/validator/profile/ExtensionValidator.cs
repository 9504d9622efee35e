/*
 * Checks requests and tokens against an allow-list of extension OIDs. validateRequest and
 * validateToken both pass their extensions to validate, which throws
 * ExtensionNotSupportedException at the first OID that is not in the set. A request or token with
 * no extensions passes. The set starts empty, so until addExtensionOID is called, every extension
 * is rejected.
 */
using java.util;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;

namespace br.com.prinodor.pkix.tsp.validator.profile
{
	public class ExtensionValidator : br.com.prinodor.pkix.tsp.validator.RequestValidator, br.com.prinodor.pkix.tsp.validator.TokenValidator, br.com.prinodor.pkix.tsp.validator.profile.ProfileValidator
	{
		/// <summary>
		/// Holds OID strings, not extension objects; because it is a HashSet, an OID added twice is
		/// kept once.
		/// </summary>
		private java.util.Set extensions;
		public virtual void validateRequest(br.com.prinodor.pkix.tsp.TSPRequest request)
		{
			br.com.prinodor.pkix.tsp.validator.profile.ExtensionValidator that;
			that = this;
			that.validate(request.getExtensions());
		}

		public virtual void validateToken(br.com.prinodor.pkix.tsp.TSPToken token, br.com.prinodor.pkix.tsp.validator.TokenValidatorParams param)
		{
			br.com.prinodor.pkix.tsp.validator.profile.ExtensionValidator that;
			that = this;
			that.validate(token.getTokenInfo().getExtensions());
		}

		private void validate(br.com.prinodor.pkix.x509.X509Extensions exts)
		{
			// Null extensions mean there is nothing to check, so validation passes.
			if (exts == null)
			{
				return;
			}
			br.com.prinodor.pkix.x509.extns.X509ExtensionObject[] x509extObjs = exts.getExtensions();
			int i = 0;
			for (; i < x509extObjs.Length; i++)
			{
				br.com.prinodor.pkix.x509.extns.X509ExtensionObject extObj = x509extObjs[i];
				string extensionOID = extObj.getOID();
				if (!(extensions.contains(extensionOID)))
				{
					throw new br.com.prinodor.pkix.tsp.validator.profile.ExtensionNotSupportedException(this, extensionOID);
				}
			}
		}

		public virtual void addExtensionOID(br.com.prinodor.pkix.x509.extns.X509ExtensionObject extension)
		{
			// A null extension adds null to the set; only the OID is stored, so two extensions
			// with the same OID count as one entry.
			extensions.add(extension == null ? null : extension.getOID());
		}

		public virtual void removeExtensionOID(br.com.prinodor.pkix.x509.extns.X509ExtensionObject extension)
		{
			extensions.remove(extension == null ? null : extension.getOID());
		}

		public virtual string[] getExtensionOIDs()
		{
			// Order follows the HashSet and is not defined.
			return ((string[]) extensions.toArray(new string[0]));
		}

		public ExtensionValidator() : base()
		{
			extensions = new java.util.HashSet();
		}
    }
}
