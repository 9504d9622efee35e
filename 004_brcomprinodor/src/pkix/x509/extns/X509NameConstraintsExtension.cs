/*
 * Represents the X.509 name constraints extension as two optional sets of subtrees, permitted and
 * excluded, and converts them to and from the ASN.1 NameConstraints structure. getEncodedValue
 * builds a NameConstraints from whichever sets exist and returns its bytes. decodeValue parses
 * bytes and fills only the sets that the encoding carries. check tests a subject name and its
 * alternative names against both sets.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp;
using br.com.prinodor.pkix.x509.imp.asn1;
using Oid = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
using Principal=java.security.Principal;
namespace br.com.prinodor.pkix.x509.extns
{
	public  class X509NameConstraintsExtension:X509ExtensionObject
	{
		public static readonly System.String OID=Oid.ID_CE_NAMECONSTRAINTS.ToString();
		public static System.String getDefOID()
		{
			return Oid.ID_CE_NAMECONSTRAINTS.ToString();
		}

		/// <summary>
		/// Null means no permitted subtrees are set; check then places no permitted restriction,
		/// and encoding passes null for this part.
		/// </summary>
		private X509SubTrees permitted;


		/// <summary>
		/// Null means no excluded subtrees are set; check then excludes nothing, and encoding
		/// passes null for this part.
		/// </summary>
		private X509SubTrees excluded;

		
		protected X509NameConstraintsExtension():base()
		{
		}

		public X509NameConstraintsExtension(X509SubTrees permitted, X509SubTrees excluded, bool critical):base(OID, critical)
		{
			this.permitted = permitted;
			this.excluded = excluded;
		}

		public virtual void  setPermitted(X509SubTrees permitted)
		{
			this.permitted = permitted;
		}

		public virtual void  setExcluded(X509SubTrees excluded)
		{
			this.excluded = excluded;
		}

		public virtual X509SubTrees getPermitted()
		{
			return permitted;
		}

		public virtual X509SubTrees getExcluded()
		{
			return excluded;
		}


		/// <summary>
		/// A name passes when the excluded set does not match it and the permitted set, if present,
		/// does match it. With both sets null, every name passes.
		/// </summary>
		public virtual bool check(Principal subject, X509GeneralNameList altName)
		{
		    return (excluded == null || !excluded.check(subject, altName)) && (permitted == null || permitted.check(subject, altName));
		}


		public override sbyte[] getEncodedValue()
		{
			GeneralSubtrees permGenSubs = null, excGenSubs = null;
			// Encoding needs at least one non-empty set. For example, permitted empty with
			// excluded null throws, while permitted empty with one excluded subtree still encodes.
			if ((permitted == null || permitted.size() == 0) && (excluded == null || excluded.size() == 0))
				throw new X509Exception("Subtrees must have at least one element");
			if (permitted != null)
				permGenSubs = permitted.getGeneralSubtrees();
			if (excluded != null)
				excGenSubs = excluded.getGeneralSubtrees();
			NameConstraints nc = new NameConstraints();
			nc.setPermittedSubtrees(permGenSubs);
			nc.setExcludedSubtrees(excGenSubs);
			return nc.getBytes();
		}

		public override void  decodeValue(sbyte[] value)
		{
			
			NameConstraints nc = new NameConstraints();
			nc.decode(value);
			// A set missing from the encoding is not reset to null, so it keeps any value it held
			// before this call.
			if (nc.hasPermittedSubtrees())
				permitted = new X509SubTrees(nc.getPermittedSubtrees());
			if (nc.hasExcludedSubtrees())
				excluded = new X509SubTrees(nc.getExcludedSubtrees());
		}

		
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[X509NameConstraintsExtension");
			if (permitted != null)
			{
				sb.append("\n" + tab + "\tpermitted:\n");
				permitted.toString(sb, tab + "\t\t");
			}
			if (excluded != null)
			{
				sb.append("\n" + tab + "\texcluded:\n");
				excluded.toString(sb, tab + "\t\t");
			}
			sb.append("\n" + tab + "]");
		}


	}
}
