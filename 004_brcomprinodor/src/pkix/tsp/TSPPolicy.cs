/*
 * Wraps a time-stamp policy as its OID string, built from an integer arc array, a plain string or
 * an ASN.1 TSAPolicyId, and turns it back into a TSAPolicyId on request.
 */
using java.lang;
using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;

namespace br.com.prinodor.pkix.tsp
{
	
	
	public class TSPPolicy
	{
		public TSPPolicy(int[] oidArray)
		{
			oid = new ASN1ObjectIdentifier(oidArray).ToString();
		}
		
		public TSPPolicy(System.String oid)
		{
			// The string is stored as given, with no format check.
			this.oid = oid;
		}
		
		public TSPPolicy(br.com.prinodor.pkix.tsp.asn1.TSAPolicyId policyId)
		{
			oid = policyId.ToString();
		}

		public virtual br.com.prinodor.pkix.tsp.asn1.TSAPolicyId getTSAPolicyId()
		{
			return new br.com.prinodor.pkix.tsp.asn1.TSAPolicyId(oid);
		}
		
		public virtual System.String getOid()
		{
			return oid;
		}
		
		public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		public virtual void  toString(StringBuffer sb, System.String tab)
		{
			sb.append("Policy {\n");
			sb.append(tab + "\toid:" + oid + "\n");
			sb.append(tab + "}");
		}
		
		/// <summary>
		/// The only state, read by Equals, GetHashCode and the ASN.1 conversion.
		/// </summary>
		private System.String oid;
		
		public  override bool Equals(System.Object obj)
		{
			if (this == obj)
				return true;

		    if (!(obj is TSPPolicy))
				return false;

		    TSPPolicy other = (TSPPolicy) obj;
		    // Equality is an exact string comparison of the OIDs, consistent with GetHashCode, so
		    // any difference in the text makes two policies unequal.
		    return oid.Equals(other.oid);
		}
		
		public override int GetHashCode()
		{
			return oid.GetHashCode();
		}
		
		public new virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
