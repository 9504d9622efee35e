/*
 * Holds the policy entries of the certificate policies extension in two views that must stay in
 * step: a list in insertion order and a map keyed by policy OID. addPolicy and the removePolicy
 * overloads update both views, so at most one entry exists per OID. decodeValue feeds each decoded
 * entry through addPolicy, and getEncodedValue writes the list back out in its order. An empty set
 * of policies is rejected on both encode and decode.
 */
using System;

namespace br.com.prinodor.pkix.x509.extns
{
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using CertificatePolicies = br.com.prinodor.pkix.x509.imp.asn1.CertificatePolicies;
	using PKIX1Implicit88Constants = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
	using Extension = br.com.prinodor.pkix.x509.exp.asn1.Extension;
	using X509PolicyInformation = br.com.prinodor.pkix.x509.imp.X509PolicyInformation;
	public class X509CertificatePoliciesExtension:br.com.prinodor.pkix.x509.extns.X509ExtensionObject
	{
		public static readonly System.String OID=getDefOID();
		public static readonly System.String ANY_POLICY="2.5.29.32.0";
		/// <summary>
		/// Index from OID string to the same objects held in policies, used for lookup and for
		/// replacement by OID.
		/// </summary>
		private java.util.Map policiesByOid;
		private java.util.List policies;
		
		public static new System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_CERTIFICATEPOLICIES.ToString();
		}
		
		/// <summary> Serves object creating through reflection</summary>
		public X509CertificatePoliciesExtension():base()
		{
			policiesByOid = new java.util.HashMap();
			policies = new java.util.ArrayList();
		}
		
		public X509CertificatePoliciesExtension(bool critical):base(OID, critical)
		{
			policiesByOid = new java.util.HashMap();
			policies = new java.util.ArrayList();
		}
		
		public virtual void  addPolicy(X509PolicyInformation info)
		{
			// Removing any entry with the same OID first makes a later add replace an earlier one,
			// and the replacement moves to the end of the list.
			removePolicy(info.getOid());
			policiesByOid.put(info.getOid(), info);
			policies.add(info);
		}
		
		public virtual void  removePolicy(System.String oid)
		{
			// The list is touched only when the OID was present in the map, so an unknown OID
			// changes nothing.
			X509PolicyInformation tmp = (X509PolicyInformation) policiesByOid.remove(oid);
			if (tmp != null)
				policies.remove((System.Object) tmp);
		}
		
		public virtual void  removePolicy(X509PolicyInformation info)
		{
			policiesByOid.remove(info.getOid());
			policies.remove((System.Object) info);
		}
		
		public virtual X509PolicyInformation getPolicy(System.String oid)
		{
			return (X509PolicyInformation) policiesByOid.get(oid);
		}

		public virtual int size()
		{
			return policies.size();
		}
		
		public virtual X509PolicyInformation getPolicy(int pos)
		{
			return (X509PolicyInformation) policies.get(pos);
		}
		
		public virtual System.String[] getOids()
		{
			System.String[] ret;
			int i;
			int sz = policies.size();
			if (sz < 0)
				throw new java.lang.NegativeArraySizeException();
			ret = new System.String[sz];
			for (i = 0; i < ret.Length; i++)
				ret[i] = ((X509PolicyInformation) policies.get(i)).getOid();
			return ret;
		}
		
		public virtual java.util.Set getOidSet()
		{
			// Built from the map keys, so it holds each OID once and has no defined order.
			return new java.util.HashSet(policiesByOid.keySet());
		}
		
		public virtual X509PolicyInformation[] getPolicies()
		{
			X509PolicyInformation[] ret;
			int sz = policies.size();
			if (sz < 0)
				throw new java.lang.NegativeArraySizeException();
			ret = new X509PolicyInformation[sz];
			// Fills the array from the map's values, so its order follows the hash map rather than
			// the list order used by getOids and getPolicy(int).
			policiesByOid.values().toArray(ret);
			return ret;
		}
		
		public override sbyte[] getEncodedValue()
		{
			sbyte[] encData;
			br.com.prinodor.pkix.x509.imp.asn1.CertificatePolicies certPols = new br.com.prinodor.pkix.x509.imp.asn1.CertificatePolicies();
			if (policies.size() == 0)
			{
				throw new br.com.prinodor.pkix.x509.X509Exception("Encode error: Extension Certificate Policies must have at least one PolicyInformation");
			}
			java.util.Iterator policyIt = policies.iterator();
			while (policyIt.hasNext())
			{
				X509PolicyInformation info = (X509PolicyInformation) policyIt.next();
				// Policies are encoded in list order, that is, the order they were added once
				// replacements are taken into account.
				certPols.add(info.getPolicyInformation());
			}
			encData = certPols.getBytes();
			return encData;
		}
		
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.CertificatePolicies certPols = new br.com.prinodor.pkix.x509.imp.asn1.CertificatePolicies();
			certPols.decode(value);
			if (certPols.size() == 0)
			{
				throw new br.com.prinodor.pkix.x509.X509Exception("Decode error: Extension Certificate Policies must have at least one PolicyInformation");
			}
			// Going through addPolicy collapses repeated OIDs. An encoding listing A, B, A ends up
			// as the list B, A, holding the second A. Entries are added to any already present.
			for (int i = 0; i < certPols.size(); i++)
			{
				X509PolicyInformation info = new X509PolicyInformation(certPols.get(i));
				addPolicy(info);
			}
		}
		
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			java.util.Iterator it = policies.iterator();
			// With no policies, a single line is printed with no leading newline or indentation.
			if (!it.hasNext())
				sb.append("[CertificatePoliciesExtension : empty]");
			else
			{
				sb.append("\n" + tab + "[CertificatePoliciesExtension\n");
				while (it.hasNext())
				{
					X509PolicyInformation pol = (X509PolicyInformation) it.next();
					pol.toString(sb, tab + "\t");
				}
				sb.append("\n" + tab + "]");
			}
		}
	}
}
