using System;

namespace br.com.prinodor.pkix.x509.attrs
{
	using ASN1Any = br.com.prinodor.asn1.ASN1Any;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EmailAddress = br.com.prinodor.pkix.x509.exp.asn1.EmailAddress;
	using PKIX1Explicit88Constants = br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants;
	using Values = br.com.prinodor.pkix.x509.exp.asn1.Values;

	/// <summary>
	/// Represents the emailAddress attribute type, defined by ITU-T X.520 standard, PKCS#9 and RFC 3280 IETF.
	/// </summary>
	public class EmailAddressAttribute : X509Attribute
	{
		/// <summary>
		/// Creates an empty instance of EmailAddressAttribute.
		/// </summary>
		public EmailAddressAttribute() : base()
		{
		} // EmailAddressAttribute
        
		/// <summary>
		/// Defines a new EmailAddressAttribute setting its member variables.
		/// </summary>
		/// <param name="emailAddress">A String defining the email address.</param>
		public EmailAddressAttribute(string emailAddress) : base()
		{
			// A null, empty or overlong value is refused here, so an instance built with this
			// constructor always holds 1 to UB_EMAILADDRESS_LENGTH characters; the parameterless
			// constructor and decodeValues skip this check.
			if (emailAddress == null || emailAddress.Length < 1 || emailAddress.Length > PKIX1Explicit88Constants.UB_EMAILADDRESS_LENGTH.getValue().intValue())
			{
				throw new java.lang.IllegalArgumentException("emailAddress's length must be between 1 and " + PKIX1Explicit88Constants.UB_EMAILADDRESS_LENGTH.getValue().intValue());
			}

			this.emailAddress = emailAddress;
		} // EmailAddressAttribute
		private string emailAddress;

		public virtual string getEmailAddress()
		{
			return emailAddress;
		} // getEmailAddress

		public override void decodeValues(Values values)
		{
			EmailAddress attributeValue = new EmailAddress();
			((ASN1Any)values.get(0)).copyContent(attributeValue);
			// Only the first entry of values is read; any further values in the set are ignored,
			// and decoding does not re-run the length check.
			this.emailAddress = attributeValue.getText();
		} // decodeValues

		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_EMAILADDRESS.getID());
		} // getAttributeType

		/// <summary>
		/// Always returns a one-element array, matching decodeValues, which reads only the first
		/// value.
		/// </summary>
		public override ASN1Object[] getAttributeValues()
		{
			EmailAddress attributeValue = new EmailAddress();
			attributeValue.setText(this.emailAddress);
            
			int arrayLength = 1;
			ASN1Object[] arrayASN1Object = new ASN1Object[arrayLength];
			arrayASN1Object[0] = attributeValue;
			return arrayASN1Object;
		} // getAttributeValues

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
		{
			// Prints the raw field, so an instance built empty prints an empty value after the
			// label.
			sb.append("\n" + tab + "emailAddress:" + emailAddress);
		} // toStringValue
	} // EmailAddressAttribute
}
