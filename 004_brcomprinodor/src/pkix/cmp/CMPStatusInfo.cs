using java.lang;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp.asn1;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cmp{
	/// <remarks>
	/// This class represents the <code>PKIStatusInfo</code> defined in
	/// <a href="http://www.ietf.org/internet-drafts/draft-ietf-pkix-cmp-06.txt">
	/// CMP specs</a>.
	/// </remarks>
	/// <version>$Revision: 1.19 $</version>
	[JavaInterfaces("1;br/com/prinodor/pkix/cmp/CMPStatus;")]
	public class CMPStatusInfo:CMPStatus {
		private int status;
		private CMPFailureInfo failureInfo;
		private CMPFreeText statusString;
		/// <summary>
		/// Creates an empty <code>CMPStatusInfo</code> object setting the
		/// status equal to <code>ACCEPTED</code>.
		/// </summary>
		/// <remarks>
		/// Creates an empty <code>CMPStatusInfo</code> object setting the
		/// status equal to <code>ACCEPTED</code>.
		/// </remarks>
		public CMPStatusInfo() {
			// Accepted is the default until a status is set explicitly.
			this.status = CMPStatus.STATUS_ACCEPTED;
		}
		/// <summary>Creates a new CMPStatusInfo object.</summary>
		/// <remarks>Creates a new CMPStatusInfo object.</remarks>
		/// <param name="status">One of the <code>STATUS_</code> constants</param>
		public CMPStatusInfo(int status) {
			this.status = CMPStatus.STATUS_ACCEPTED;
			this.status = status;
		}
		/// <param name="statusInfo"/>
		/// <exception cref="java.lang.NullPointerException"/>
		[JavaFlags(0x4)] 
		public CMPStatusInfo(PKIStatusInfo statusInfo) {
			this.status = CMPStatus.STATUS_ACCEPTED;
			Debug.checkParam(statusInfo != null, "status cannot be null");
			// The encoded integer is stored without range checks; a value outside
			// statusDescription makes toString throw.
			this.status = statusInfo.getStatus().getValue().intValue();
			if(statusInfo.hasStatusString())
				this.statusString = new CMPFreeText(statusInfo.getStatusString());
			if(statusInfo.hasFailInfo())
				this.failureInfo = new CMPFailureInfo(statusInfo.getFailInfo());
		}
		/// <summary>Retrieves the status.</summary>
		/// <remarks>Retrieves the status.</remarks>
		/// <returns>One of the <code>STATUS_</code> constants</returns>
		public virtual int getStatus(){
			return status;
		}
		/// <summary>Sets the status</summary>
		/// <remarks>Sets the status</remarks>
		/// <param name="aStatus">One of <code>STATUS_</code> statuses.</param>
		public virtual void setStatus(int aStatus){
			this.status = aStatus;
		}
		/// <summary>Retrieves the status info associated with this message</summary>
		/// <returns>status info</returns>
		/// <remarks>Retrieves the status info associated with this message</remarks>
		public virtual PKIStatusInfo getStatusInfo(){
			PKIStatusInfo statusInfo = new PKIStatusInfo();
			statusInfo.setStatus(this.status);
			// An empty status string is left out of the encoding, so encoding then decoding yields
			// a null statusString.
			if(this.statusString != null && this.statusString.size() > 0)
				statusInfo.setStatusString(this.statusString.getPKIFreeText());
			// Failure info is written whenever present, whatever the status value.
			if(this.failureInfo != null)
				statusInfo.setFailInfo(this.failureInfo.getPKIFailureInfo());
			return statusInfo;
		}
		/// <summary>Retrieves the failureInfo value</summary>
		/// <remarks>Retrieves the failureInfo value</remarks>
		/// <returns>failureInfo value</returns>
		public virtual CMPFailureInfo getFailureInfo(){
			return failureInfo;
		}
		/// <summary>Sets the failureInfo</summary>
		/// <remarks>Sets the failureInfo</remarks>
		/// <param name="aFailureInfo">failure info</param>
		public virtual void setFailureInfo(CMPFailureInfo aFailureInfo) {
			// Failure info and status string cannot be cleared back to null through these setters.
			Debug.checkParam(aFailureInfo != null, "aFailureInfo cannot be null");
			this.failureInfo = aFailureInfo;
		}
		/// <summary>Returns the status string object</summary>
		/// <remarks>Returns the status string object</remarks>
		/// <returns>the status string object</returns>
		public virtual CMPFreeText getStatusString() {
			return this.statusString;
		}
		/// <summary>Sets the status string</summary>
		/// <remarks>Sets the status string</remarks>
		/// <param name="aStatusString">the new status string</param>
		public virtual void setStatusString(CMPFreeText aStatusString) {
			Debug.checkParam(aStatusString != null, "aStatusString cannot be null");
			this.statusString = aStatusString;
		}
		/// <returns>String</returns>
		/// <remarks>String</remarks>
		public override System.String ToString() {
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		/// <param name="sb"/>
		/// <param name="tab"/>
		public virtual void toString(StringBuffer sb, System.String tab){
			sb.append("status info {\n");
			// status indexes statusDescription directly, so it must be one of the STATUS_
			// constants.
			sb.append(tab + "\t status:" + CMPStatus.statusDescription[this.status] + "\n");
			if(this.failureInfo != null){
				sb.append(tab + "\t failure info:");
				this.failureInfo.toString(sb, tab + "\t");
				sb.append(('\n'));
			}
			if(this.statusString != null){
				sb.append(tab + "\t status string:");
				this.statusString.toString(sb, tab + "\t");
				sb.append(('\n'));
			}
			sb.append(tab + "}");
		}
	}
}
