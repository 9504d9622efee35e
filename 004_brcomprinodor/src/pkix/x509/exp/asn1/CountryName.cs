/*
 * Models a two-way CHOICE between a numeric and a printable country code, built on ASN1Choice with
 * a tag map and element info that all instances share. Setters store the chosen alternative under
 * index 0 or 1 through set_Object. Getters cast the single stored object, so check isX121DccCode
 * or isIso3166Alpha2Code first. Each instance also carries COUNTRY_NAME_TAG as an explicit tag.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class CountryName : global::br.com.prinodor.asn1.ASN1Choice
	{
		/// <summary>
		/// All instances share this map; the static constructor fills it once, before any instance
		/// can use it.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static CountryName()
		{
			// Registers each alternative's own tag against its choice index, so a decoded tag can
			// select alternative 0 or 1.
			new br.com.prinodor.asn1.ASN1NumericString()._fillTagMap(_map, 0);
			new br.com.prinodor.asn1.ASN1PrintableString()._fillTagMap(_map, 1);
		}

		public CountryName() : base(_map, _info)
		{
			// Adds the explicit tag to every instance, so the choice carries COUNTRY_NAME_TAG as
			// well as its alternative's own tag.
			insertExplicitTag(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants.COUNTRY_NAME_TAG);
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.CountryName setX121DccCode(global::br.com.prinodor.math.BigInteger x121DccCode)
		{
			if (((object) x121DccCode == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em x121-dcc-code"
				);
			}
			base.set_Object(0, new global::br.com.prinodor.asn1.ASN1NumericString(x121DccCode));
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.CountryName setX121DccCode(long x121DccCode)
		{
			base.set_Object(0, new global::br.com.prinodor.asn1.ASN1NumericString(x121DccCode));
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1NumericString getX121DccCode()
		{
			// The cast assumes index 0 is current; if the printable alternative is stored, it
			// fails.
			return (global::br.com.prinodor.asn1.ASN1NumericString) base.get_Object();
		}
		
		public virtual bool isX121DccCode()
		{
			return base.which() == 0;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.CountryName setIso3166Alpha2Code(global::System.String iso3166Alpha2Code)
		{
			if (((object) iso3166Alpha2Code == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em iso-3166-alpha2-code"
				);
			}
			base.set_Object(1, (iso3166Alpha2Code == null) ? ((global::br.com.prinodor.asn1.ASN1PrintableString) null) : new global::br.com.prinodor.asn1.ASN1PrintableString(iso3166Alpha2Code));
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1PrintableString getIso3166Alpha2Code()
		{
			return (global::br.com.prinodor.asn1.ASN1PrintableString) base.get_Object();
		}
		
		public virtual bool isIso3166Alpha2Code()
		{
			return base.which() == 1;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
