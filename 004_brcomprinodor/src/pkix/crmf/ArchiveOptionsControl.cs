using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	
	/// <summary> This class encapsulates the archive options control and allows
	/// the marshalling and unmarshalling of it from the ASN.1 specifications.
	/// </summary>
	public class ArchiveOptionsControl:CRMFControl
	{
		/// <summary> OID of the control</summary>

		public static readonly System.String OID = "1.3.6.1.5.5.7.5.1.4";
		/// <summary>
		/// strat stays null after the parameterless constructor until decodeValue runs, and both
		/// toStringValue and encodeValue dereference it.
		/// </summary>
		private ArchiveOptionsStrategy strat;
		
		public ArchiveOptionsControl() : base(OID)
		{
		}

		/// <summary> Creates a new instance of the type ArchiveOptionsControl
		/// 
		/// </summary>
		public ArchiveOptionsControl(ArchiveOptionsStrategy strat):base(OID)
		{
			this.strat = strat;
		}
		
		/// <summary> Gets a strategy used to encode the parameters in the control.
		/// 
		/// </summary>
		/// <returns> Returns the strategy.
		/// </returns>
		public virtual ArchiveOptionsStrategy getStrategy()
		{
			return strat;
		}
		
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("strategy:").ToString());
			strat.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
		}
		
		public override void  decodeValue(sbyte[] value_Renamed)
		{
			PKIArchiveOptions options = new PKIArchiveOptions();
			options.decode(value_Renamed);
			// The strategy type is chosen from the decoded options, so decoding replaces any
			// strategy given to the constructor.
			strat = ArchiveOptionsStrategy.getInstance(options);
		}
		
		public override sbyte[] encodeValue()
		{
			return strat.getPKIArchiveOptions().getBytes();
		}
	}
}
