using System;

namespace br.com.prinodor.pkix.x509.attrs
{
	using ASN1Any = br.com.prinodor.asn1.ASN1Any;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using PKIX1Explicit88Constants = br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants;
	using Values = br.com.prinodor.pkix.x509.exp.asn1.Values;
	using X520dnQualifier = br.com.prinodor.pkix.x509.exp.asn1.X520dnQualifier;

	/// <summary>
	/// Represents the dnQualifier attribute type, defined by ITU-T X.520 standard, PKCS#9 and RFC 3280 IETF.
	/// </summary>
	public class X520DNQualifierAttribute : X509Attribute
	{
		/// <summary>
		/// Creates an empty instance of X520DNQualifierAttribute.
		/// </summary>
		public X520DNQualifierAttribute() : base()
		{
		} // X520DNQualifierAttribute
        
		/// <summary>
		/// Defines a new X520DNQualifierAttribute setting its member variables.
		/// </summary>
		/// <param name="dnQualifier">A String defining the DN qualifier.</param>
		public X520DNQualifierAttribute(string dnQualifier) : base()
		{
			// No length or null check is made, unlike the other attributes, so a null value is
			// stored as given and passed to setText on encoding.
			this.dnQualifier = dnQualifier;
		} // X520DNQualifierAttribute
		private string dnQualifier;

		public virtual string getDNQualifier()
		{
			return dnQualifier;
		} // getDNQualifier

		public override void decodeValues(Values values)
		{
			X520dnQualifier attributeValue = new X520dnQualifier();
			((ASN1Any)values.get(0)).copyContent(attributeValue);
			// Reads only the first value from the set.
			this.dnQualifier = attributeValue.getText();
		} // decodeValues

		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_DNQUALIFIER.getID());
		} // getAttributeType

		/// <summary>
		/// Wraps the stored text in a single-element array; a null dnQualifier goes to setText
		/// unchanged.
		/// </summary>
		public override ASN1Object[] getAttributeValues()
		{
			X520dnQualifier attributeValue = new X520dnQualifier();
			attributeValue.setText(this.dnQualifier);
            
			int arrayLength = 1;
			ASN1Object[] arrayASN1Object = new ASN1Object[arrayLength];
			arrayASN1Object[0] = attributeValue;
			return arrayASN1Object;
		} // getAttributeValues

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
		{
			// Prints the stored value, which may be null.
			sb.append("\n" + tab + "dnQualifier:" + dnQualifier);
		} // toStringValue
	} // X520DNQualifierAttribute
}
