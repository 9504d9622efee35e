/*
 * Keeps the policy mappings extension as a map from each issuer-domain policy OID string to a set
 * of subject-domain policy OID strings, and converts it to and from the ASN.1 PolicyMappings list.
 * addMapping and decodeValue both reject ANY_POLICY on either side of a pair. addMapping,
 * removeMapping and clear keep mappingCount in step with the stored pairs. map translates a set of
 * issuer policies into the union of their subject policies. Encoding flattens the map into one
 * element per pair and refuses an empty map.
 */
using System;
using br.com.prinodor.pkix.x509.imp.asn1;
using Oid = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;

namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// Maps each issuer-domain policy to a sorted set of subject-domain policies; mappingCount counts the
	/// total pairs, not the number of issuer keys.
	/// </summary>
	public  class X509PolicyMappingsExtension:X509ExtensionObject
	{
		public static readonly System.String OID=Oid.ID_CE_POLICYMAPPINGS.ToString();
		public static System.String getDefOID()
		{
			return Oid.ID_CE_POLICYMAPPINGS.ToString();
		}
		/// <summary>
		/// Created in each constructor and never replaced, because it is readonly. Keys are issuer
		/// OID strings and values are TreeSets of subject OID strings.
		/// </summary>
		private readonly java.util.Map mappings;
		/// <summary>
		/// Every method that changes mappings must also update this count, because size returns it
		/// directly instead of summing the sets.
		/// </summary>
		private int mappingCount;


		protected X509PolicyMappingsExtension():base()
		{
			mappings = new java.util.HashMap();
			mappingCount = 0;
		}

		public X509PolicyMappingsExtension(bool critical):base(OID, critical)
		{
			mappings = new java.util.HashMap();
			mappingCount = 0;
		}

		public virtual void  addMapping(System.String fromOid, System.String toOid)
		{
			System.String ANY_POLICY = X509CertificatePoliciesExtension.ANY_POLICY;
			// The ANY_POLICY check runs before any change, so a rejected pair leaves both the map
			// and the count untouched.
			if (System.String.Equals(fromOid, ANY_POLICY) || System.String.Equals(toOid, ANY_POLICY))
				throw new java.lang.IllegalArgumentException("ANY_POLICY (" + ANY_POLICY + ") cannot be present in " + "the issuer or subject domain");
			java.util.Set s = (java.util.Set) mappings.get(fromOid);
			if (s == null)
			{
				// A TreeSet is created for an issuer's first mapping, so one issuer's subject
				// policies come out in string order when encoded or printed.
				s = new java.util.TreeSet();
				mappings.put(fromOid, s);
			}
			// Set.add returns false for a duplicate pair, so mappingCount grows only for new pairs; adding A
			// to B twice leaves the size at 1.
			if (s.add(toOid))
				mappingCount++;
		}


		public virtual void  removeMapping(System.String fromOid, System.String toOid)
		{
			java.util.Set s = (java.util.Set) mappings.get(fromOid);
			// An issuer with no mappings leaves nothing to remove, and mappingCount stays
			// unchanged.
			if (s == null)
				return ;
			// mappingCount drops only when the pair existed, and an issuer whose set becomes empty is
			// removed so getFromOidSet lists only issuers with mappings.
			if (s.remove(toOid))
				mappingCount--;
			if (s.size() == 0)
				mappings.remove(fromOid);
		}

		/// <summary>
		/// Returns the set stored in the map itself, or null when the issuer has no mappings.
		/// </summary>
		public virtual java.util.Set getMappingFor(System.String fromOid)
		{
			return (java.util.Set) mappings.get(fromOid);
		}

		/// <summary>
		/// Example: with A-&gt;{X,Y} and B-&gt;{Y}, map({A,B,C}) returns {X,Y}. C has no mapping
		/// and adds nothing, and the shared Y appears once because the result is a new HashSet.
		/// </summary>
		public virtual java.util.Set map(java.util.Set fromSet)
		{
			java.util.Set toSet = new java.util.HashSet();
			java.util.Iterator it = fromSet.iterator();
			while (it.hasNext())
			{
				System.String fromOid = (System.String) it.next();
				java.util.Set tmp = getMappingFor(fromOid);
				if (tmp != null)
					toSet.addAll(tmp);
			}
			return toSet;
		}

		public virtual java.util.Set getFromOidSet()
		{
			// The map's key view, so it lists the issuers that currently have at least one
			// mapping.
			return mappings.keySet();
		}

		public virtual void  clear()
		{
			mappings.clear();
			mappingCount = 0;
		}

		/// <summary>
		/// Counts pairs, not issuers. For example, A-&gt;{X,Y} and B-&gt;{Y} give 3.
		/// </summary>
		public virtual int size()
		{
			return mappingCount;
		}
		
	    /// <throws>  DecodingException </throws>
		public override void  decodeValue(sbyte[] value)
		{
			// Decoded pairs are added to any mappings already held rather than replacing them, and
			// addMapping merges duplicates.
			PolicyMappings pM = new PolicyMappings();
			pM.decode(value);
			System.String ANY_POLICY = X509CertificatePoliciesExtension.ANY_POLICY;
			// A list with no mappings is rejected before anything is added.
			if (pM.size() == 0)
				throw new X509Exception("Decode error: Extension PolicyMappings must have at least one mapping");
			for (int i = 0; i < pM.size(); i++)
			{
				System.String issuerDomainPolicy = pM.get(i).getIssuerDomainPolicy().ToString();
				System.String subjectDomainPolicy = pM.get(i).getSubjectDomainPolicy().ToString();
				// Checked here so the failure is reported as X509Exception, before addMapping
				// would raise IllegalArgumentException for the same pair.
				if (System.String.Equals(issuerDomainPolicy, ANY_POLICY) || System.String.Equals(subjectDomainPolicy, ANY_POLICY))
					throw new X509Exception("ANY_POLICY (" + ANY_POLICY + ") cannot be present in " + "the issuer or subject domain");
				addMapping(issuerDomainPolicy, subjectDomainPolicy);
			}
		}



		public override sbyte[] getEncodedValue()
		{
			PolicyMappings pM = new PolicyMappings();
			java.util.Iterator it = mappings.entrySet().iterator();
			// The emptiness test counts issuer keys, not pairs.
			if (mappings.size() == 0)
				throw new X509Exception("Encode error: Extension PolicyMappings must have at least one mapping");
			// Each issuer/subject pair becomes one PolicyMappingsElement. Issuer order follows
			// HashMap iteration, and subject order follows the TreeSet.
			while (it.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry) it.next();
				System.String issuerDomPolcy = (System.String) entry.getKey();
				java.util.Set subjectDomPolcies = (java.util.Set) entry.getValue();
				java.util.Iterator sdIt = subjectDomPolcies.iterator();
				while (sdIt.hasNext())
				{
					System.String subjectDomPolcy = (System.String) sdIt.next();
					PolicyMappingsElement pmElement = new PolicyMappingsElement();
					pmElement.setIssuerDomainPolicy(issuerDomPolcy);
					pmElement.setSubjectDomainPolicy(subjectDomPolcy);
					pM.add(pmElement);
				}
			}
			return pM.getBytes();
		}

		/// <summary>
		/// Writes one line per pair, in the same order that getEncodedValue uses.
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[PolicyMappingsExtension:\n");
			java.util.Iterator it = mappings.entrySet().iterator();
			while (it.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry) it.next();
				System.String issuerDomPolcy = (System.String) entry.getKey();
				java.util.Set subjectDomPolcies = (java.util.Set) entry.getValue();
                java.util.Iterator sdIt = subjectDomPolcies.iterator();
				while (sdIt.hasNext())
				{
					System.String subjectDomPolcy = (System.String) sdIt.next();
					sb.append(tab + "\tIssuer " + issuerDomPolcy + " -> Subject " + subjectDomPolcy + "\n");
				}
			}
			sb.append(tab + "]");
		}
	}
}
