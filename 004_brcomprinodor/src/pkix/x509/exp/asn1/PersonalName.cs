/*
 * Models an ASN.1 SET of four printable strings, each carrying its own implicit context-specific
 * tag 0 to 3, kept by index in the base set. The surname at index 0 has a setter that rejects null
 * and no has or remove method. Given name, initials and generation qualifier accept null as a way
 * to clear and have has and remove methods. Each getter casts the value stored at its index.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public partial class PersonalName : ASN1Set
	{
		/// <summary>surname [0], given-name [1], initials [2], generation-qualifier [3], all IMPLICIT.</summary>
		private static readonly br.com.prinodor.asn1.ASN1SetElement[] _elements = { new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1PrintableString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0, false, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1PrintableString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1, true, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1PrintableString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2, true, false), new br.com.prinodor.asn1.ASN1SetElement(new br.com.prinodor.asn1.ASN1PrintableString(), false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3), 3, true, false) };
		/// <summary>
		/// Throws IllegalArgumentException on null before wrapping, so a surname can be replaced
		/// but not cleared through this class.
		/// </summary>
		virtual public void  setSurname(System.String value_Renamed)
		{
			if (value_Renamed == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em surname");
			((ASN1Set) this).set_Object(0, value_Renamed != null?new ASN1PrintableString(value_Renamed):null);
		}
		
		virtual public ASN1PrintableString getSurname()
		{
			return (ASN1PrintableString) ((ASN1Set) this).get_Object(0);
		}
		
		/// <summary>
		/// A null string clears index 1 instead of storing a value.
		/// </summary>
		virtual public void  setGivenName(System.String value_Renamed)
		{
			((ASN1Set) this).set_Object(1, value_Renamed != null?new ASN1PrintableString(value_Renamed):null);
		}
		
		virtual public ASN1PrintableString getGivenName()
		{
			return (ASN1PrintableString) ((ASN1Set) this).get_Object(1);
		}
		
		virtual public bool hasGivenName()
		{
			int tempVal;
			if (((ASN1Set) this).get_Object(1) == null)
				tempVal = 0;
			else
				tempVal = 1;
			return tempVal != 0;
		}
		
		/// <summary>
		/// Equivalent to setGivenName(null).
		/// </summary>
		virtual public void  removeGivenName()
		{
			((ASN1Set) this).set_Object(1, null);
		}
		
		/// <summary>
		/// Stored at index 2, which the element table tags as context-specific 2; null clears it.
		/// </summary>
		virtual public void  setInitials(System.String value_Renamed)
		{
			((ASN1Set) this).set_Object(2, value_Renamed != null?new ASN1PrintableString(value_Renamed):null);
		}
		
		virtual public ASN1PrintableString getInitials()
		{
			return (ASN1PrintableString) ((ASN1Set) this).get_Object(2);
		}
		
		virtual public bool hasInitials()
		{
			int tempVal;
			if (((ASN1Set) this).get_Object(2) == null)
				tempVal = 0;
			else
				tempVal = 1;
			return tempVal != 0;
		}
		
		virtual public void  removeInitials()
		{
			((ASN1Set) this).set_Object(2, null);
		}
		
		/// <summary>
		/// Index 3 with tag 3; a null string clears it like removeGenerationQualifier.
		/// </summary>
		virtual public void  setGenerationQualifier(System.String value_Renamed)
		{
			((ASN1Set) this).set_Object(3, value_Renamed != null?new ASN1PrintableString(value_Renamed):null);
		}
		
		virtual public ASN1PrintableString getGenerationQualifier()
		{
			return (ASN1PrintableString) ((ASN1Set) this).get_Object(3);
		}
		
		virtual public bool hasGenerationQualifier()
		{
			int tempVal;
			if (((ASN1Set) this).get_Object(3) == null)
				tempVal = 0;
			else
				tempVal = 1;
			return tempVal != 0;
		}
		
		virtual public void  removeGenerationQualifier()
		{
			((ASN1Set) this).set_Object(3, null);
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		/// <summary>
		/// Passes the static element table, so every instance has the same four slots and tags.
		/// </summary>
		public PersonalName()
			: base(_elements)
		{
		}
	}
}
