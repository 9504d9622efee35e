/*
 * Holds an OCSP revocation record: a time and an optional CRL reason. It is built either from a
 * parsed RevokedInfo structure or from a bare time. The structure constructor copies the time and
 * any reason into plain fields and also keeps the structure. The time constructor keeps only the
 * time, so getRevokedInfo builds the structure the first time it is asked for.
 */
using System;

namespace br.com.prinodor.pkix.ocsp
{
	public partial class RevocationInfo
	{
		/// <summary>
		/// Null when built from a time alone, until getRevokedInfo first creates it.
		/// </summary>
		private br.com.prinodor.pkix.ocsp.asn1.RevokedInfo revokedInfo;

		private java.util.Date revocationTime = null;
		private br.com.prinodor.pkix.x509.imp.X509CRLReason revocationReason = null;

		public RevocationInfo(br.com.prinodor.pkix.ocsp.asn1.RevokedInfo revokedInfo)
		{
			if (revokedInfo == null)
			{
				throw new java.lang.IllegalArgumentException("revokedInfo cannot be null");
			}
            
			// Unwraps the ASN.1 generalized time into a Date for the getter and for ToString.
			revocationTime = revokedInfo.getRevocationTime().getTime();
			if (revokedInfo.hasRevocationReason())
			{
				revocationReason = new br.com.prinodor.pkix.x509.imp.X509CRLReason(revokedInfo.getRevocationReason());
			}
			this.revokedInfo = revokedInfo;
		}

		/// <summary>
		/// Builds revocation data from a time alone; the time must not be later than the moment
		/// of construction.
		/// </summary>
		public RevocationInfo(java.util.Date revocationTime)
		{
            
			if (revocationTime == null)
			{
				throw new java.lang.IllegalArgumentException("revocationTime cannot be null");
			}
			// Compared with the clock at construction, so a time equal to now passes but one a
			// millisecond ahead is rejected.
			if (revocationTime.after(new java.util.Date()))
			{
				throw new java.lang.IllegalArgumentException("revocationTime cannot be a future time");
			}
			this.revocationTime = revocationTime;
		}		
		
		public virtual void  setRevocationReason(br.com.prinodor.pkix.x509.imp.X509CRLReason reason)
		{
			this.revocationReason = reason;
		}

		public virtual br.com.prinodor.pkix.x509.imp.X509CRLReason getRevocationReason()
		{
			return revocationReason;
		}
        
		public virtual java.util.Date getRevocationTime()
		{
			return revocationTime;
		}
        
		public virtual br.com.prinodor.pkix.ocsp.asn1.RevokedInfo getRevokedInfo()
		{
			// Built from the current time and reason, then cached so later calls return the same
			// object.
			if (revokedInfo == null)
			{
				br.com.prinodor.pkix.ocsp.asn1.RevokedInfo revInfo = new br.com.prinodor.pkix.ocsp.asn1.RevokedInfo();
				revInfo.setRevocationTime(new br.com.prinodor.asn1.ASN1GeneralizedTime(revocationTime));
				if (revocationReason != null)
				{
					// The reason is written only when one is set; with none, the structure carries
					// just the time.
					revInfo.setRevocationReason((br.com.prinodor.asn1.ASN1Enumerated) revocationReason.getCRLReason());
				}            
				this.revokedInfo = revInfo;
			}
			return revokedInfo;
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer buffer = new java.lang.StringBuffer();
			toString(buffer, "", "  ");
			return buffer.ToString();
		}

		public virtual void  toString(java.lang.StringBuffer sb, System.String indent, System.String tab)
		{
			// Writes a bracketed block with the fields indented one tab deeper than indent;
			// ToString calls it with no indent and two spaces as the tab.
			sb.append(indent).append("[RevocationInfo: \n");
			sb.append(indent).append(tab).append("RevocationTime: ").append((object) revocationTime).append("\n");
			sb.append(indent).append(tab).append((object) revocationReason);
			sb.append(indent).append("]\n");
		}
	}
}
