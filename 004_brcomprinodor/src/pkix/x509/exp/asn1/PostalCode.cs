/*
 * Models an ASN.1 CHOICE between a numeric code at index 0 and a printable code at index 1, whose
 * tag map is filled at type initialization from one ASN1NumericString and one ASN1PrintableString.
 * Each setter wraps its value and selects its index. The getters cast the one current value
 * without consulting which(), so check isNumericCode or isPrintableCode first.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public partial class PostalCode : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static PostalCode()
		{
			// Index 0 here pairs with setNumericCode's set_Object(0, ...) and index 1 with
			// setPrintableCode's.
			new ASN1NumericString()._fillTagMap(_map, 0);
			new ASN1PrintableString()._fillTagMap(_map, 1);
		}

		/// <summary>
		/// A null BigInteger is rejected; the long overload below needs no such check.
		/// </summary>
		virtual public PostalCode setNumericCode(BigInteger numericCode)
		{
			if (numericCode == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em numeric-code");
			((ASN1Choice) this).set_Object(0, new ASN1NumericString(numericCode));
			return this;
		}

		virtual public PostalCode setNumericCode(long numericCode)
		{
			((ASN1Choice) this).set_Object(0, new ASN1NumericString(numericCode));
			return this;
		}
		
		virtual public ASN1NumericString getNumericCode()
		{
			return (ASN1NumericString) ((ASN1Choice) this).get_Object();
		}
		
		virtual public bool isNumericCode()
		{
			int tempVal;
			if (((ASN1Choice) this).which() == 0)
				tempVal = 1;
			else
				tempVal = 0;
			return tempVal != 0;
		}
		
		/// <summary>
		/// Rejects null before wrapping, so the conditional below always builds a new
		/// ASN1PrintableString.
		/// </summary>
		virtual public PostalCode setPrintableCode(System.String printableCode)
		{
			if (printableCode == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em printable-code");
			((ASN1Choice) this).set_Object(1, printableCode != null?new ASN1PrintableString(printableCode):null);
			return this;
		}
		
		virtual public ASN1PrintableString getPrintableCode()
		{
			return (ASN1PrintableString) ((ASN1Choice) this).get_Object();
		}
		
		/// <summary>
		/// True only when which() reports index 1, the printable alternative.
		/// </summary>
		virtual public bool isPrintableCode()
		{
			int tempVal;
			if (((ASN1Choice) this).which() == 1)
				tempVal = 1;
			else
				tempVal = 0;
			return tempVal != 0;
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public PostalCode()
			: base(_map, _info)
		{
		}
	}
}
