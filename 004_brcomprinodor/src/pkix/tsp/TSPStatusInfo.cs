/*
 * Holds a time-stamp status together with an optional free-text status string and an optional
 * failure info, and converts them to and from the ASN.1 PKIStatusInfo. The optional parts are null
 * when absent, which hasStatusString and hasFailureInfo test. Both the ASN.1 conversion and
 * toString include a part only when it is present.
 */
using System;
using java.lang;
using CMPFreeText = br.com.prinodor.pkix.cmp.CMPFreeText;

namespace br.com.prinodor.pkix.tsp
{
	
	public class TSPStatusInfo
	{
		private TSPStatus status;
		
		private CMPFreeText statusString;
		
		private TSPFailureInfo failureInfo;
		
		public TSPStatusInfo(TSPStatus status)
		{
			this.status = status;
		}
		
		public TSPStatusInfo(br.com.prinodor.pkix.tsp.asn1.PKIStatusInfo info)
		{
			// The code maps through TSPStatus.getInstance, so a code outside its table throws
			// here.
			status = TSPStatus.getInstance(info.getStatus());
			if (info.hasStatusString())
			{
				statusString = new CMPFreeText(info.getStatusString());
			}
			if (info.hasFailInfo())
			{
				failureInfo = new TSPFailureInfo(info.getFailInfo());
			}
		}
		
		public virtual br.com.prinodor.pkix.tsp.asn1.PKIStatusInfo getPKIStatusInfo()
		{
			
			br.com.prinodor.pkix.tsp.asn1.PKIStatusInfo info = new br.com.prinodor.pkix.tsp.asn1.PKIStatusInfo();
			
			// Only the numeric code is written, since the name belongs to TSPStatus.
			info.setStatus(status.getValue());
			if (hasStatusString())
			{
				info.setStatusString(statusString.getPKIFreeText());
			}
			if (hasFailureInfo())
			{
				info.setFailInfo(failureInfo.getPKIFailureInfo());
			}
			
			return info;
		}
		
		public virtual TSPStatus getStatus()
		{
			return status;
		}
		
		public virtual CMPFreeText getStatusString()
		{
			return statusString;
		}
		
		public virtual void  setStatusString(CMPFreeText aStatusString)
		{
			// Passing null here clears the status string.
			this.statusString = aStatusString;
		}
		
		public virtual void  setStatusString(System.String aStatusString)
		{
			// A null string leaves any existing status string in place, unlike the CMPFreeText
			// overload, which clears it.
			if (aStatusString != null)
				statusString = new CMPFreeText(aStatusString);
		}
		
		public virtual void  addStatusString(System.String aStatusString)
		{
			if (aStatusString != null)
			{
				// Appends through addText when text already exists, or starts a new CMPFreeText
				// otherwise. A null argument is ignored.
				if (statusString == null)
					statusString = new CMPFreeText(aStatusString);
				else
					statusString.addText(aStatusString);
			}
		}
		
		public virtual TSPFailureInfo getFailureInfo()
		{
			return failureInfo;
		}
		
		public virtual void  setFailureInfo(TSPFailureInfo aFailureInfo)
		{
			this.failureInfo = aFailureInfo;
		}
		
		public virtual bool hasStatusString()
		{
			return statusString != null;
		}
		
		public virtual bool hasFailureInfo()
		{
			return failureInfo != null;
		}
		
		public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		public virtual void  toString(StringBuffer sb, System.String tab)
		{
			sb.append("StatusInfo {\n");
			sb.append(tab + "\tstatus: ");
			// The status always appears, and the two optional parts follow only when present.
			status.toString(sb, tab + "\t");
			sb.append("\n");
			if (hasStatusString())
			{
				sb.append(tab + "\tstatusString: ");
				statusString.toString(sb, tab + "\t");
				sb.append("\n");
			}
			if (hasFailureInfo())
			{
				sb.append(tab + "\tfailureInfo: ");
				failureInfo.toString(sb, tab + "\t");
				sb.append("\n");
			}
			sb.append(tab + "}");
		}
		
		public new virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
