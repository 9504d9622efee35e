/*
 * Holds the two optional integer counters of the policy constraints extension,
 * requireExplicitPolicy and inhibitPolicyMapping, and converts them to and from the ASN.1
 * PolicyConstraints structure. A null field means that counter is absent. Encoding sets only the
 * non-null counters. Decoding overwrites both fields, setting each to null when the encoding lacks
 * it. toStringValue prints only the counters that are present.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.imp.asn1;
using Oid = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;

namespace br.com.prinodor.pkix.x509.extns
{
	public  class X509PolicyConstraintsExtension:X509ExtensionObject
	{
		public static readonly System.String OID=Oid.ID_CE_POLICYCONSTRAINTS.ToString();


		/// <summary>
		/// Null when absent; when present, it holds the counter value read from or written to the
		/// ASN.1 INTEGER.
		/// </summary>
		private BigInteger requireExplicitPolicy;


		private BigInteger inhibitPolicyMapping;
		public static System.String getDefOID()
		{
			return Oid.ID_CE_POLICYCONSTRAINTS.ToString();
		}

		
		protected X509PolicyConstraintsExtension():base()
		{
		}

		public X509PolicyConstraintsExtension(BigInteger requireExplicitPolicy, BigInteger inhibitPolicyMapping, bool critical):base(OID, critical)
		{
			this.requireExplicitPolicy = requireExplicitPolicy;
			this.inhibitPolicyMapping = inhibitPolicyMapping;
		}

		public virtual BigInteger getRequireExplicitPolicy()
		{
			return requireExplicitPolicy;
		}

		public virtual void  setRequireExplicitPolicy(BigInteger requireExplicitPolicy)
		{
			this.requireExplicitPolicy = requireExplicitPolicy;
		}

		public virtual BigInteger getInhibitPolicyMapping()
		{
			return inhibitPolicyMapping;
		}

		public virtual void  setInhibitPolicyMapping(BigInteger inhibitPolicyMapping)
		{
			this.inhibitPolicyMapping = inhibitPolicyMapping;
		}

		/// <throws>  EncodingException </throws>
		public override sbyte[] getEncodedValue()
		{
			PolicyConstraints pc = new PolicyConstraints();
			// Only non-null counters are copied onto the ASN.1 object, so with both fields null,
			// getBytes runs with neither counter set.
			if (requireExplicitPolicy != null)
				pc.setRequireExplicitPolicy(requireExplicitPolicy);
			if (inhibitPolicyMapping != null)
				pc.setInhibitPolicyMapping(inhibitPolicyMapping);
			return pc.getBytes();
		}

		/// <throws>  DecodingException </throws>
		public override void  decodeValue(sbyte[] value)
		{
			
			PolicyConstraints pc = new PolicyConstraints();
			pc.decode(value);
			// Each field is overwritten on every decode and becomes null when its counter is
			// absent, so a reused object keeps no earlier value. The getter's result is cast to
			// ASN1Integer to read its BigInteger.
			if (pc.getRequireExplicitPolicy() != null)
				requireExplicitPolicy = ((ASN1Integer) pc.getRequireExplicitPolicy()).getValue();
			else
				requireExplicitPolicy = null;
			if (pc.getInhibitPolicyMapping() != null)
				inhibitPolicyMapping = ((ASN1Integer) pc.getInhibitPolicyMapping()).getValue();
			else
				inhibitPolicyMapping = null;
		}

		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// The tab argument is not used here, and the text is written on a single line.
			sb.append("[PolicyConstraintsExtension ");
			if (requireExplicitPolicy != null)
				sb.append("requireExplicitPolicy:" + requireExplicitPolicy + " ");
			if (inhibitPolicyMapping != null)
				sb.append("inihibitPolicyMapping:" + inhibitPolicyMapping);
			sb.append("]");
		}


	}
}
