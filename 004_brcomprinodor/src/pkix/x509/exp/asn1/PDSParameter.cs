/*
 * Models an ASN.1 SET with two optional untagged members, a printable string at index 0 and a
 * teletex string at index 1, as the static element table describes. Each setter wraps its text in
 * a new string object or stores null, the getters cast the stored value, the has methods test for
 * null and the remove methods store null. Subclasses such as PostOfficeBoxAddress reuse this
 * layout unchanged.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public partial class PDSParameter : ASN1Set
	{
		/// <summary>printable-string and teletex-string, both OPTIONAL and untagged.</summary>
		private static readonly br.com.prinodor.asn1.ASN1SetElement[] _elements = { new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1PrintableString(), false, null, 0, true, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1TeletexString(), false, null, 1, true, false) };
		/// <summary>
		/// Passing null clears the member, the same as removePrintableString.
		/// </summary>
		virtual public void  setPrintableString(System.String value_Renamed)
		{
			((ASN1Set) this).set_Object(0, value_Renamed != null?new ASN1PrintableString(value_Renamed):null);
		}
		
		virtual public ASN1PrintableString getPrintableString()
		{
			return (ASN1PrintableString) ((ASN1Set) this).get_Object(0);
		}
		
		/// <summary>
		/// True when index 0 holds a value; false after removePrintableString or a null set.
		/// </summary>
		virtual public bool hasPrintableString()
		{
			int tempVal;
			if (((ASN1Set) this).get_Object(0) == null)
				tempVal = 0;
			else
				tempVal = 1;
			return tempVal != 0;
		}
		
		virtual public void  removePrintableString()
		{
			((ASN1Set) this).set_Object(0, null);
		}
		
		/// <summary>
		/// Index 1 follows the same rules: a null string clears it.
		/// </summary>
		virtual public void  setTeletexString(System.String value_Renamed)
		{
			((ASN1Set) this).set_Object(1, value_Renamed != null?new ASN1TeletexString(value_Renamed):null);
		}
		
		virtual public ASN1TeletexString getTeletexString()
		{
			return (ASN1TeletexString) ((ASN1Set) this).get_Object(1);
		}
		
		virtual public bool hasTeletexString()
		{
			int tempVal;
			if (((ASN1Set) this).get_Object(1) == null)
				tempVal = 0;
			else
				tempVal = 1;
			return tempVal != 0;
		}
		
		virtual public void  removeTeletexString()
		{
			((ASN1Set) this).set_Object(1, null);
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public PDSParameter()
			: base(_elements)
		{
		}
	}
}
