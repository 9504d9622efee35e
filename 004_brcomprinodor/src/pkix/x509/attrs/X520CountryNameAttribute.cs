using System;

namespace br.com.prinodor.pkix.x509.attrs
{
	using ASN1Any = br.com.prinodor.asn1.ASN1Any;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using PKIX1Explicit88Constants = br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants;
	using Values = br.com.prinodor.pkix.x509.exp.asn1.Values;
	using X520countryName = br.com.prinodor.pkix.x509.exp.asn1.X520countryName;

	/// <summary>
	/// Represents the countryName attribute type, defined by ITU-T X.520 standard, PKCS#9 and RFC 3280 IETF.
	/// </summary>
	public class X520CountryNameAttribute : X509Attribute
	{
		/// <summary>
		/// Creates an empty instance of X520CountryNameAttribute.
		/// </summary>
		public X520CountryNameAttribute() : base()
		{
		} // X520CountryNameAttribute
        
		/// <summary>
		/// Defines a new X520CountryNameAttribute setting its member variables.
		/// </summary>
		/// <param name="countryName">A String defining the two-letter country name.</param>
		public X520CountryNameAttribute(string countryName) : base()
		{
			// Exactly two characters are required; content such as letters or case is not checked
			// here.
			if (countryName == null || countryName.Length != 2)
			{
				throw new java.lang.IllegalArgumentException("countryName's length must be 2");
			}

			this.countryName = countryName;
		} // X520CountryNameAttribute
		private string countryName;

		public virtual string getCountryName()
		{
			return countryName;
		} // getCountryName

		public override void decodeValues(Values values)
		{
			X520countryName attributeValue = new X520countryName();
			((ASN1Any)values.get(0)).copyContent(attributeValue);
			// Only the first value is decoded, and the two-character rule is not re-applied to
			// decoded text.
			this.countryName = attributeValue.getText();
		} // decodeValues

		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_COUNTRYNAME.getID());
		} // getAttributeType

		/// <summary>
		/// One-element array, so a round trip through decodeValues reads back the same single
		/// value.
		/// </summary>
		public override ASN1Object[] getAttributeValues()
		{
			X520countryName attributeValue = new X520countryName();
			attributeValue.setText(this.countryName);
            
			int arrayLength = 1;
			ASN1Object[] arrayASN1Object = new ASN1Object[arrayLength];
			arrayASN1Object[0] = attributeValue;
			return arrayASN1Object;
		} // getAttributeValues

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
		{
			// Prints whatever is stored, including nothing for an empty instance.
			sb.append("\n" + tab + "countryName:" + countryName);
		} // toStringValue
	} // X520CountryNameAttribute
}
