/*
 * Holds the eight failure flags that a time-stamp status can report, each set independently, and
 * converts them to and from the ASN.1 PKIFailureInfo form. Helper methods report whether any flag
 * is set, join the names of the set flags into a comma-separated list, and print every flag for
 * debugging.
 */
namespace br.com.prinodor.pkix.tsp
{
	using global::com.ms.vjsharp.lang;
	using System;
	using br.com.prinodor.pkix.tsp.asn1;
	
	public class TSPFailureInfo
	{
		/// <summary>
		/// getFailureString uses these names for the set flags, in the same order as the fields
		/// below.
		/// </summary>
		public const System.String BAD_ALG = "badAlg";
		public const System.String BAD_REQUEST = "badRequest";
		public const System.String BAD_DATA_FORMAT = "badDataFormat";
		public const System.String TIME_NOT_AVAILABLE = "timeNotAvailable";
		public const System.String UNACCEPTED_POLICY = "unacceptedPolicy";
		public const System.String UNACCEPTED_EXTENSION = "unacceptedExtension";
		public const System.String ADD_INFO_NOT_AVAILABLE = "addInfoNotAvailable";
		public const System.String SYSTEM_FAILURE = "systemFailure";
		
		/// <summary>
		/// Every flag starts false, so a new instance reports no failure until a setter is called.
		/// </summary>
		private bool badAlg = false;
		private bool badRequest = false;
		private bool badDataFormat = false;
		private bool timeNotAvailable = false;
		private bool unacceptedPolicy = false;
		private bool unacceptedExtension = false;
		private bool addInfoNotAvailable = false;
		private bool systemFailure = false;
		
		public TSPFailureInfo()
		{
			// nothing
		}
		
		/// <summary> Creates a TSPFailureInfo from a PKIFailureInfo</summary>
		public TSPFailureInfo(PKIFailureInfo failureInfo)
		{
			// Copies each of the eight flags one for one, so calling getPKIFailureInfo on the
			// result gives back the same flag values.
			badAlg = failureInfo.isBadAlg();
			badRequest = failureInfo.isBadRequest();
			badDataFormat = failureInfo.isBadDataFormat();
			timeNotAvailable = failureInfo.isTimeNotAvailable();
			unacceptedPolicy = failureInfo.isUnacceptedPolicy();
			unacceptedExtension = failureInfo.isUnacceptedExtension();
			addInfoNotAvailable = failureInfo.isAddInfoNotAvailable();
			systemFailure = failureInfo.isSystemFailure();
		}
		
		/// <summary>
		/// Builds a new PKIFailureInfo on each call and sets all eight flags, including the ones
		/// that are false.
		/// </summary>
		public virtual PKIFailureInfo getPKIFailureInfo()
		{
			PKIFailureInfo failureInfo = new PKIFailureInfo();
			failureInfo.setBadAlg(badAlg);
			failureInfo.setBadRequest(badRequest);
			failureInfo.setBadDataFormat(badDataFormat);
			failureInfo.setTimeNotAvailable(timeNotAvailable);
			failureInfo.setUnacceptedPolicy(unacceptedPolicy);
			failureInfo.setUnacceptedExtension(unacceptedExtension);
			failureInfo.setAddInfoNotAvailable(addInfoNotAvailable);
			failureInfo.setSystemFailure(systemFailure);
			return failureInfo;
		}
		
		/// <summary>
		/// True when at least one flag is set; a freshly constructed instance returns false.
		/// </summary>
		public virtual bool hasFailure()
		{
			return badAlg || badRequest || badDataFormat || timeNotAvailable || unacceptedPolicy || unacceptedExtension || addInfoNotAvailable || systemFailure;
		}
		
		/// <summary>
		/// Each getter and setter pair below reads or writes one flag only; getPKIFailureInfo,
		/// hasFailure and getFailureString read those flags later.
		/// </summary>
		public virtual bool isBadAlg()
		{
			return badAlg;
		}
		public virtual void setBadAlg(bool value)
		{
			badAlg = value;
		}

        public virtual bool isBadRequest()
		{
			return badRequest;
		}
		public virtual void setBadRequest(bool value)
		{
			badRequest = value;
		}
		
		public virtual bool isBadDataFormat()
		{
			return badDataFormat;
		}
		public virtual void setBadDataFormat(bool value)
		{
			badDataFormat = value;
		}
		
		public virtual bool isTimeNotAvailable()
		{
			return timeNotAvailable;
		}
		public virtual void setTimeNotAvailable(bool value)
		{
			timeNotAvailable = value;
		}
		
		public virtual bool isUnacceptedPolicy()
		{
			return unacceptedPolicy;
		}
		public virtual void setUnacceptedPolicy(bool value)
		{
			unacceptedPolicy = value;
		}
		
		public virtual bool isUnacceptedExtension()
		{
			return unacceptedExtension;
		}
		public virtual void setUnacceptedExtension(bool value)
		{
			unacceptedExtension = value;
		}

		public virtual bool isAddInfoNotAvailable()
		{
			return addInfoNotAvailable;
		}
		public virtual void setAddInfoNotAvailable(bool value)
		{
			addInfoNotAvailable = value;
		}
		
		public virtual bool isSystemFailure()
		{
			return systemFailure;
		}
		public virtual void setSystemFailure(bool value)
		{
			systemFailure = value;
		}
		
		/// <summary>
		/// Lists the set flags in field order, separated by commas.
		/// </summary>
		public virtual System.String getFailureString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			if (badAlg)
				sb.append(BAD_ALG + ", ");
			if (badRequest)
				sb.append(BAD_REQUEST + ", ");
			if (badDataFormat)
				sb.append(BAD_DATA_FORMAT + ", ");
			if (timeNotAvailable)
				sb.append(TIME_NOT_AVAILABLE + ", ");
			if (unacceptedPolicy)
				sb.append(UNACCEPTED_POLICY + ", ");
			if (unacceptedExtension)
				sb.append(UNACCEPTED_EXTENSION + ", ");
			if (addInfoNotAvailable)
				sb.append(ADD_INFO_NOT_AVAILABLE + ", ");
			if (systemFailure)
				sb.append(SYSTEM_FAILURE + ", ");
			
			// Every appended name ends with ", ", so the last two characters are cut off: with
			// badAlg and systemFailure set, "badAlg, systemFailure, " becomes "badAlg,
			// systemFailure". With no flag set the buffer is empty, the length check fails, and an
			// empty string is returned.
			System.String fs = sb.ToString();
			if (StringImpl.length(fs) > 1)
				fs = StringImpl.substring(fs, 0, StringImpl.length(fs) - 2);
			
			return fs;
		}
		
		override public System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		/// <summary>
		/// Writes all eight flags, set or not, one per line, each indented by tab plus one more
		/// tab; the opening line is written without the tab prefix.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("FailureInfo {\n");
			sb.append(tab + "\tbadAlg: ").append(badAlg).append("\n");
			sb.append(tab + "\tbadRequest: ").append(badRequest).append("\n");
			sb.append(tab + "\tbadDataFormat: ").append(badDataFormat).append("\n");
			sb.append(tab + "\ttimeNotAvailable: ").append(timeNotAvailable).append("\n");
			sb.append(tab + "\tunacceptedPolicy: ").append(unacceptedPolicy).append("\n");
			sb.append(tab + "\tunacceptedExtension: ").append(unacceptedExtension).append("\n");
			sb.append(tab + "\taddInfoNotAvailable: ").append(addInfoNotAvailable).append("\n");
			sb.append(tab + "\tsystemFailure: ").append(systemFailure).append("\n");
			sb.append(tab + "}");
		}

        
		new public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
