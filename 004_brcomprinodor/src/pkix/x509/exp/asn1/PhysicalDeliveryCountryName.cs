/*
 * Models an ASN.1 CHOICE between a numeric string at index 0 and a printable string at index 1,
 * with the static tag map filled from one instance of each at type initialization. Each setter
 * builds its string and passes its index to set_Object. The getters cast the single current value
 * without consulting which(), so use isX121DccCode or isIso3166Alpha2Code to learn which
 * alternative is held.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public partial class PhysicalDeliveryCountryName : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static PhysicalDeliveryCountryName()
		{
			// The indices given to _fillTagMap match those the setters pass to set_Object: 0 for
			// numeric, 1 for printable.
			new ASN1NumericString()._fillTagMap(_map, 0);
			new ASN1PrintableString()._fillTagMap(_map, 1);
		}

		/// <summary>
		/// The BigInteger overload rejects null; the long overload below needs no check.
		/// </summary>
		virtual public PhysicalDeliveryCountryName setX121DccCode(BigInteger x121DccCode)
		{
			if (x121DccCode == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em x121-dcc-code");
			((ASN1Choice) this).set_Object(0, new ASN1NumericString(x121DccCode));
			return this;
		}

		virtual public PhysicalDeliveryCountryName setX121DccCode(long x121DccCode)
		{
			((ASN1Choice) this).set_Object(0, new ASN1NumericString(x121DccCode));
			return this;
		}
		
		virtual public ASN1NumericString getX121DccCode()
		{
			return (ASN1NumericString) ((ASN1Choice) this).get_Object();
		}
		
		/// <summary>
		/// True only when which() reports index 0, the numeric alternative.
		/// </summary>
		virtual public bool isX121DccCode()
		{
			int tempVal;
			if (((ASN1Choice) this).which() == 0)
				tempVal = 1;
			else
				tempVal = 0;
			return tempVal != 0;
		}
		
		/// <summary>
		/// Rejects null first, so the conditional below always wraps the text.
		/// </summary>
		virtual public PhysicalDeliveryCountryName setIso3166Alpha2Code(System.String iso3166Alpha2Code)
		{
			if (iso3166Alpha2Code == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iso-3166-alpha2-code");
			((ASN1Choice) this).set_Object(1, iso3166Alpha2Code != null?new ASN1PrintableString(iso3166Alpha2Code):null);
			return this;
		}
		
		virtual public ASN1PrintableString getIso3166Alpha2Code()
		{
			return (ASN1PrintableString) ((ASN1Choice) this).get_Object();
		}
		
		/// <summary>
		/// True only when which() reports index 1, the printable alternative.
		/// </summary>
		virtual public bool isIso3166Alpha2Code()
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
		
		public PhysicalDeliveryCountryName()
			: base(_map, _info)
		{
		}
	}
}
