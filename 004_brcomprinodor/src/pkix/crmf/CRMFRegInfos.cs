using System;
using java.util;

namespace br.com.prinodor.pkix.crmf {
	
	
	/// <summary> RegInfos is a holder and factory for CRMFRegInfos
	/// 	
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.crmf.asn1.RegInfo">RegInfo as specified in RFC 2511
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFControl">
	/// </seealso>
	public class CRMFRegInfos
	{
		private Map regInfos;
		
		/// <summary>Initializes a empty CRMFRegInfos </summary>
		public CRMFRegInfos()
		{
			regInfos = new HashMap();
		}

		/// <summary>Initializes an CRMFRegInfos with the contents of a RegInfo asn1
		/// sequence.
		/// </summary>
		/// <param name="regInfos"> an asn1 RegInfo structure
		/// </param>
		/// <throws>  CRMFException</throws>
		/// <seealso cref="br.com.prinodor.pkix.crmf.asn1.RegInfo"> RegInfo which is asn1 sequence of 
        /// AttributeTypeAndValue</seealso>
		public CRMFRegInfos(br.com.prinodor.pkix.crmf.asn1.RegInfo regInfos)
		{
			// Entries are keyed by type, so when the input holds a duplicate OID only the last one
			// is kept.
			this.regInfos = new HashMap();
			for (int i = 0; i < regInfos.size(); i++)
				addControl(CRMFControl.getInstance(regInfos.get(i)));
		}
		/// <summary>Returns all registration information objects.</summary>
		/// <returns> array with regInfo objects
		/// 
		/// </returns>
		public virtual CRMFControl[] getRegInfo()
		{
			CRMFControl[] res;
            int rlen = regInfos.size();
			res = new CRMFControl[rlen];
            // Entries come out in HashMap order, which is neither insertion order nor wire order.
            regInfos.values().toArray(res);
			return res;
		}

		/// <summary>Returns the control identified by a type.</summary>
		/// <param name="type"> the OID as String
		/// </param>
		/// <returns> ControlInfo; null if not available
		/// </returns>
		/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFControl.getType">
		/// </seealso>
		public virtual CRMFControl getControl(System.String type)
		{
			return (CRMFControl) regInfos.get(type);
		}
		
		/// <summary>Adds a control to this holder</summary>
		/// <param name="control">a control
		/// </param>
		/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFControl">
		/// </seealso>
		public virtual void addControl(CRMFControl control)
		{
			// Replaces any existing control with the same type; a null control throws here when
			// its type is read.
			regInfos.put(control.getType(), control);
		}
		
		/// <summary>Removes a control from the list using its type.</summary>
		/// <param name="type">
		/// </param>
		public virtual void removeControl(System.String type)
		{
            // Removing a type that is absent does nothing.
            regInfos.remove(type);
		}
		
		/// <summary>Returns whether there is a control with that type</summary>
		/// <param name="type">
		/// </param>
		/// <returns> true if there is
		/// </returns>
		public virtual bool hasControl(System.String type)
		{
			return regInfos.containsKey(type);
		}
		
		/// <summary>returns if the size of controls, i.e. how many are there</summary>
		/// <returns> size
		/// </returns>
		public virtual int size()
		{
			return regInfos.size();
		}
		
		/// <summary>Adds information about CRMFRegInfos to a StringBuffer</summary>
		/// <param name="sb">  StringBuffer to add
		/// </param>
		/// <param name="tab"> tab for each internal line
		/// </param>
		/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFRegInfo.toString">
		/// </seealso>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[CRMFRegInfo\n");
			// Prints in HashMap order, so the text for equal contents may differ from run to run.
			Iterator it = regInfos.values().iterator();
			while (it.hasNext())
			{
				((CRMFControl) it.next()).toString(sb, tab + "\t");
			}
			sb.append("\n" + tab + "]");
		}
		
		/// <summary>Returns a default string representation</summary>
		/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFRegInfos.toString(StringBuffer, String)">
		/// </seealso>
        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }
		
		/// <summary>Removes all the controls matining an instance.</summary>
		public virtual void clear()
		{
			regInfos.clear();
		}
		
		/// <summary>Returns an ASN1 output of the RegInfos</summary>
		/// <returns> ASN1 structure for placement in the protocol
		/// </returns>
		/// <throws>  CRMFException </throws>
        public virtual br.com.prinodor.pkix.crmf.asn1.RegInfo getASN1RegInfo()
		{
			// Encoded in HashMap order, so the sequence order differs from the order in which
			// entries were decoded or added.
			br.com.prinodor.pkix.crmf.asn1.RegInfo rinfos = new br.com.prinodor.pkix.crmf.asn1.RegInfo();
			Iterator it = regInfos.values().iterator();
			while (it.hasNext())
			{
				rinfos.add(((CRMFControl) it.next()).getAttributeTypeAndValue());
			}
			return rinfos;
		}

		/// <summary>
		/// Shallow copy: the clone shares the same map, so adding or removing on either one changes
		/// both.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
