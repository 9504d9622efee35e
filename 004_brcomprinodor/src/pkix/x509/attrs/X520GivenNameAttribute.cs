using System;
using System.Text;

namespace br.com.prinodor.pkix.x509.attrs
{
	using ASN1Any = br.com.prinodor.asn1.ASN1Any;
	using ASN1GenericString = br.com.prinodor.asn1.ASN1GenericString;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using PKIX1Explicit88Constants = br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants;
	using Values = br.com.prinodor.pkix.x509.exp.asn1.Values;
	using X520name = br.com.prinodor.pkix.x509.exp.asn1.X520name;

	/// <summary>
	/// Represents the givenName attribute type, defined by ITU-T X.520 standard, PKCS#9 and RFC 3280 IETF.
	/// </summary>
	public class X520GivenNameAttribute : X509Attribute
	{
		/// <summary>
		/// Constant value for TeletexString attribute encoding type
		/// </summary>
		public const int TELETEX_STRING = 0;

		/// <summary>
		/// Constant value for PrintableString attribute encoding type
		/// </summary>
		public const int PRINTABLE_STRING = 1;

		/// <summary>
		/// Constant value for UniversalString attribute encoding type
		/// </summary>
		public const int UNIVERSAL_STRING = 2;

		/// <summary>
		/// Constant value for UTF8String attribute encoding type
		/// </summary>
		public const int UTF8_STRING = 3;

		/// <summary>
		/// Constant value for BMPString attribute encoding type
		/// </summary>
		public const int BMP_STRING = 4;

		/// <summary>
		/// Creates an empty instance of X520GivenNameAttribute.
		/// </summary>
		public X520GivenNameAttribute() : base()
		{
		} // X520GivenNameAttribute
        
		/// <summary>
		/// Defines a new X520GivenNameAttribute setting its member variables.
		/// </summary>
		/// <param name="name">A String defining the given name.</param>
		/// <param name="stringEncodeType">An int defining what type will be used for the string encoding.</param>
		public X520GivenNameAttribute(string name, int stringEncodeType) : base()
		{
			// Null, empty and overlong names are refused; the limit in the message is read from
			// the same UB_NAME constant that is checked.
			if (name == null || name.Length < 1 || name.Length > PKIX1Explicit88Constants.UB_NAME.getValue().intValue())
			{
				throw new java.lang.IllegalArgumentException("Name's length must be between 1 and " + PKIX1Explicit88Constants.UB_NAME.getValue().intValue());
			}

			this.givenName = name;
			// Not range-checked; an unknown encode type yields a value with no choice set.
			this.stringEncodeType = stringEncodeType;
		} // X520GivenNameAttribute
		private string givenName;
		private int stringEncodeType;

		/// <summary>
		/// Method used to retrieve a String object representing the given name.
		/// </summary>
		public virtual string getSurname()
		{
			return givenName;
		} // getSurname

		public override void decodeValues(Values values)
		{
			X520name attributeValue = new X520name();
			((ASN1Any)values.get(0)).copyContent(attributeValue);
			// Case labels rely on the constants matching the choice numbers from which(); an
			// unmatched choice keeps the previous givenName.
			switch (attributeValue.which())
			{
					
				case TELETEX_STRING:
					this.givenName = attributeValue.getTeletexString().getText();
					break;
                
				case PRINTABLE_STRING:
					this.givenName = attributeValue.getPrintableString().getText();
					break;
                
				case UNIVERSAL_STRING:
					// Read as big-endian four-byte characters, as the encoder writes them.
					this.givenName = new System.String(new System.Text.UTF32Encoding(true, false).GetChars((byte[])(object)attributeValue.getUniversalString().getByteArray()));
					break;
                
				case UTF8_STRING:
					this.givenName = attributeValue.getUtf8String().getText();
					break;
                    
				case BMP_STRING:
					this.givenName = attributeValue.getBmpString().getText();
					break;
			}
		} // decodeValues
        
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_GIVENNAME.getID());
		} // getAttributeType
        
		public override ASN1Object[] getAttributeValues()
		{
			X520name attributeValue = new X520name();
			// Uses the stored type, which stays 0 (TeletexString) after decoding into an empty
			// instance.
			switch (this.stringEncodeType)
			{
					
				case TELETEX_STRING:
					attributeValue.setTeletexString(this.givenName);
					break;
                
				case PRINTABLE_STRING:
					attributeValue.setPrintableString(this.givenName);
					break;
                
				case UNIVERSAL_STRING:
					// Written as big-endian four-byte characters, as the decoder reads them.
					attributeValue.setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(this.givenName));
					break;
                
				case UTF8_STRING:
					attributeValue.setUtf8String(this.givenName);
					break;
                
				case BMP_STRING:
					attributeValue.setBmpString(this.givenName);
					break;
			}
            
			int arrayLength = 1;
			ASN1Object[] arrayASN1Object = new ASN1Object[arrayLength];
			arrayASN1Object[0] = attributeValue;
			return arrayASN1Object;
		} // getAttributeValues

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "givenName:" + givenName);
			sb.append("\n" + tab + "stringEncodeType:" + stringEncodeType);
		} // toStringValue
	} // X520GivenNameAttribute
}
