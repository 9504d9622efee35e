using System;
using br.com.prinodor.pkix.cms.asn1;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	
	/// <summary> 
	/// Estrategia para a construcao de PKIArchiveOptions referentes a envelopeddata.
	/// </summary>
	
	public class EncrPrivKeyCMSArcOptionsStrategy:ArchiveOptionsStrategy
	{
		
		/// <summary> 
		/// Constructor for ArchiveOptions
		/// </summary>
		/// <param name="envData">
		/// envelopeddata
		/// </param>		
		/// 
		/// <throws>  br.com.prinodor.asn1.DecodingException thrown when unable to decode or </throws>
		/// <throws>  br.com.prinodor.pkix.crmf.CRMFException thrown when unable to build or decode </throws>
		protected internal EncrPrivKeyCMSArcOptionsStrategy(EnvelopedData envData):base(1)
		{}
		
		/// <summary> fillPKIArchiveOptions method.
		/// </summary>		
		/// <param name="opt">
		/// object that will be used
		/// </param>
		/// 
		/// <throws>  br.com.prinodor.asn1.EncodingException thrown when unable to Encode DFormat </throws>
		/// <throws>  br.com.prinodor.pkix.crmf.CRMFException thrown when unable to build or decode </throws>
		public override void  fillPKIArchiveOptions(PKIArchiveOptions opt)
		{
		}

		/// <summary> toStringValue method.
		/// </summary>		
		/// <param name="sb">
		/// contains the <code> PKIArchiveOptions </code> in its String representation  
		/// </param>
		/// <param name="tab">
		/// TAB value
		/// </param>
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
		}
	}
}
