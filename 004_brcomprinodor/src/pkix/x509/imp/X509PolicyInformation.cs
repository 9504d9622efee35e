/*
 * Holds one certificate policy as an OID plus an ordered list of qualifier wrappers, converting to
 * and from the ASN.1 PolicyInformation structure. Decoding turns each qualifier into a subclass
 * through X509PolicyQualifierInfo.getInstance, which throws on qualifier OIDs it does not know.
 * Encoding asks each wrapper for its PolicyQualifierInfo. The qualifier list can be changed freely
 * between these steps, and getPolicyInformation builds a new structure on each call.
 */
using br.com.prinodor.pkix.x509.imp.asn1;
using br.com.prinodor.asn1;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509PolicyInformation
	{

		private static readonly Category cat = Category
				.getInstance(java.lang.Class.FromType(typeof(X509PolicyInformation)).getName());
		/// <summary>
		/// The anyPolicy OID from RFC 5280. toString marks it so it stands out in printed output.
		/// </summary>
		public static readonly string ANY_POLICY = "2.5.29.32.0";
		private string oid;
		private java.util.List qualifiers;

		public X509PolicyInformation(string oid)
		{
			qualifiers = new java.util.ArrayList();
			this.oid = oid;
		}

		public X509PolicyInformation(PolicyInformation info)
		{
			qualifiers = new java.util.ArrayList();
			decode(info);
		}

		public virtual PolicyInformation getPolicyInformation()
		{
			return encode();
		}

		public virtual string getOid()
		{
			return oid;
		}

		public virtual void addQualifier(X509PolicyQualifierInfo info)
		{
			qualifiers.add(info);
		}

		public virtual int getNumQualifiers()
		{
			return qualifiers.size();
		}

		public virtual X509PolicyQualifierInfo[] getQualifiers()
		{
			int length = qualifiers.size();
			X509PolicyQualifierInfo[] info = new X509PolicyQualifierInfo[length];
			// Sized to the list, so toArray fills this array rather than allocating another.
			qualifiers.toArray(info);
			return info;
		}

		public virtual void removeQualifier(X509PolicyQualifierInfo info)
		{
			// Removes the first entry the list considers equal to the argument. An absent one
			// leaves the list unchanged.
			qualifiers.remove(info);
		}

		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			// Without qualifiers the policy prints on one line. With them it starts on a new line,
			// and each qualifier is indented two tabs past the caller's prefix.
			if (qualifiers.size() == 0)
			{
				sb.append("[X509PolicyInformation oid:" + oid);
				if (oid.Equals(ANY_POLICY)) sb.append(" (ANY_POLICY)]");
				else
					sb.append("]");
			}
			else
			{
				sb.append("\n" + tab + "[X509PolicyInformation\n");
				sb.append(tab + "\toid:" + oid);
				if (oid.Equals(ANY_POLICY)) sb.append(" (ANY_POLICY)\n");
				else
					sb.append("\n");
				sb.append(tab + "\tqualifiers:");
				for (java.util.Iterator i = qualifiers.iterator(); i.hasNext();)
				{
					X509PolicyQualifierInfo info = (X509PolicyQualifierInfo) i.next();
					info.toString(sb, tab + "\t\t");
				}
				sb.append("\n" + tab + "]");
			}
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		private void decode(PolicyInformation info)
		{
			// The cast expects the policy identifier to be an object identifier, and its dotted
			// string becomes the OID.
			oid = ((ASN1ObjectIdentifier) info.getPolicyIdentifier()).ToString();
			PolicyQualifiers qs = info.getPolicyQualifiers();
			if (qs != null)
			{
				for (int i = 0; i < qs.size(); i++)
				{
					qualifiers.add(X509PolicyQualifierInfo.getInstance(qs.get(i)));
				}
			}
		}

		private PolicyInformation encode()
		{
			PolicyInformation policyInformation = new PolicyInformation();
			policyInformation.setPolicyIdentifier(oid);
			// The qualifiers field is left unset when there are none, since in the ASN.1 it is
			// optional and may not be an empty sequence.
			if (qualifiers.size() > 0)
			{
				PolicyQualifiers policyQualifiers = new PolicyQualifiers();
				for (java.util.Iterator i = qualifiers.iterator(); i.hasNext();)
				{
					X509PolicyQualifierInfo info = (X509PolicyQualifierInfo) i.next();
					try
					{
						policyQualifiers.add(info.getPolicyQualifierInfo());
					}
					catch (EncodingException ee)
					{
						string message = "Error encoding qualifier info:" + info;
						cat.error(message, ee);
						// A qualifier that fails to encode stops the whole build, and the error is
						// wrapped in X509Exception.
						throw new X509Exception(message, ee);
					}
				}
				policyInformation.setPolicyQualifiers(policyQualifiers);
			}
			return policyInformation;
		}
	}
}
