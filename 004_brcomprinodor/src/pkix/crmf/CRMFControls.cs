using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.crmf
{
    /**
     * A container for managing all controls to a CMRF request.
     * @see CRMFControl
     * @see CRMP controls defined at RFC 2511.
     */
	public class CRMFControls {
		/// <summary>
		/// Keyed by control type, so at most one control per type is held.
		/// </summary>
		private java.util.Map controls;
	
	    /**
	     * Constructor for an empty controls.
	     */
		public CRMFControls() {
			controls=new java.util.HashMap();
		}
	
		/**
		 * Constructor for an CRMFControls.
		 * @param controls  ASN1 contianing the controls.
		 * @exception br.com.prinodor.CRMFException  if any error occurr decoding the ASN1 object.
		 * @see br.com.prinodor.pkix.crmf.asn1.Controls
		 */
		public CRMFControls(Controls controls) {
			this.controls=new java.util.HashMap();
			// A repeated type in the input keeps only the last control of that type.
			for(int i=0;i<controls.size();i++)
				addControl( CRMFControl.getInstance(controls.get(i)));
		}
	
	    /**
	     * get all controls.
	     * @return the array containing all CRMFControls.
	     */
		public virtual CRMFControl[] getControls() {
			CRMFControl[] res;
			int size=controls.size();
			res=new CRMFControl[size];
			// Order follows HashMap iteration and is not the insertion or input order.
			controls.values().toArray(res);
			return res;
		}
	
		/**
		 * get specific control
		 * @param type  control OID
		 * @return the control object.
		 */
		public virtual CRMFControl getControl(string type) { return (CRMFControl)controls.get(type); }
	
	 	/**
		 * add a control. Any existing control with the same type will be overwritten.
	     * @param control the control to add.
		 */
		public virtual void addControl(CRMFControl control) {
			// Any earlier control of the same type is replaced.
			controls.put(control.getType(),control);
		}
	
	    /**
	     * remove the control.
	     * @param type the control OID to be removed.
	     */
	    public virtual void removeControl(string type) {
			controls.remove(type);
		}
	
	    /**
	     * test a specific control, lookup by OID.
	     * @param type the control OID to be looked for.
	     * @return true if the control is present.
	     */
	    public virtual bool hasControl(string type) {
			return controls.containsKey(type);
		}
	
	    /**
	     * returns the size of the collections.
	     * @return the number of controls present.
	     */
	    public virtual int size() {
			return controls.size();
		}
	
		/**
		 * returns a string representation for all the containing controls.
		 * @return the string representation.
		 */
		public override string ToString() {
			java.lang.StringBuffer sb=new java.lang.StringBuffer();
			toString(sb,"");
			return sb.ToString();
		}
	
		/**
		 * returns a string representation for all the containing controls and appends to the StringBuffer.
		 * @param sb the buffer to append to.
		 */
		public virtual void toString(java.lang.StringBuffer sb, string tab) {
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[CRMFControls\n").ToString());
			java.util.Iterator i=controls.values().iterator();
			while(i.hasNext()) {
				((CRMFControl)i.next()).toString(sb,new java.lang.StringBuffer().append(tab).append("\t").ToString());
			}	
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
		/**
		 * Returns a ASN1 representation of this object.
		 * @return the ASN1 object.
		 * @exception br.com.prinodor.CRMFException  if any error occurr decoding the ASN1 object.
		 */
		public virtual Controls getASN1Controls() {
			Controls cs=new Controls();
			// Encoded order follows HashMap iteration, so it may differ from the order the
			// controls were decoded in.
			java.util.Iterator i=controls.values().iterator();
			while(i.hasNext()) {
				cs.add(((CRMFControl)i.next()).getAttributeTypeAndValue());
			}			
			return cs;
		}
	
	    /**
	     * clear all contained controls.
	     */
		public virtual void clear() {
			controls.clear();
		}
	}
}
