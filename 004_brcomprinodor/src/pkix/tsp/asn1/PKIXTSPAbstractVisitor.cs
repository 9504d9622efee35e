/*
 * Gives a default walk over the time-stamp ASN.1 types. Compound nodes pass this visitor to their
 * children through accept, optional children only when their has-check reports them present. Leaf
 * nodes do nothing. Subclasses override the visits they need and call the base method wherever the
 * walk should still go deeper.
 */
using PKIXTSPVisitor = br.com.prinodor.pkix.tsp.asn1.PKIXTSPVisitor;
using VisitorException = br.com.prinodor.asn1.VisitorException;

namespace br.com.prinodor.pkix.tsp.asn1
{
	/// <summary>Abstract class for PKIXTSPVisitor. Visit models use this class as superclass.</summary>
	public class PKIXTSPAbstractVisitor : br.com.prinodor.pkix.tsp.asn1.PKIXTSPVisitor
	{
        
		public virtual void  visit(TimeStampReq object_Renamed)
		{
			object_Renamed.getMessageImprint().accept(this);
			if (object_Renamed.hasReqPolicy())
				object_Renamed.getReqPolicy().accept(this);
		}
        
		public virtual void  visit(MessageImprint object_Renamed)
		{
		}
        
		/// <summary>
		/// Empty, so a walk that starts from TimeStampResp reaches the token but does not go inside
		/// it.
		/// </summary>
		public virtual void  visit(TimeStampToken object_Renamed)
		{
		}
        
		public virtual void  visit(PKIFailureInfo object_Renamed)
		{
		}
        
		public virtual void  visit(PKIStatus object_Renamed)
		{
		}
        
		public virtual void  visit(TimeStampResp object_Renamed)
		{
			object_Renamed.getStatus().accept(this);
			if (object_Renamed.hasTimeStampToken())
			{
				object_Renamed.getTimeStampToken().accept(this);
			}
		}
        
		public virtual void  visit(Accuracy object_Renamed)
		{
		}
        
		public virtual void  visit(TSTInfo object_Renamed)
		{
			// Policy and imprint are required and are visited in that order; accuracy only when
			// present.
			object_Renamed.getPolicy().accept(this);
			object_Renamed.getMessageImprint().accept(this);
			if (object_Renamed.hasAccuracy())
				object_Renamed.getAccuracy().accept(this);
		}
        
		public virtual void  visit(TSAPolicyId object_Renamed)
		{
		}
        
		public virtual void  visit(PKIStatusInfo object_Renamed)
		{
			object_Renamed.getStatus().accept(this);						
			if (object_Renamed.hasFailInfo())
				object_Renamed.getFailInfo().accept(this);
		}
	}
}
