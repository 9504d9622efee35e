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
	/// Represents the initials attribute type, defined by ITU-T X.520 standard, PKCS#9 and RFC 3280 IETF.
	/// </summary>
	public class X520InitialsAttribute : X509Attribute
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
		/// Creates an empty instance of X520InitialsAttribute.
		/// </summary>
		public X520InitialsAttribute() : base()
		{
		} // X520InitialsAttribute
        
		/// <summary>
		/// Defines a new X520InitialsAttribute setting its member variables.
		/// </summary>
		/// <param name="name">A String defining the initials attribute value.</param>
		/// <param name="stringEncodeType">An int defining what type will be used for the string encoding.</param>
		public X520InitialsAttribute(string name, int stringEncodeType) : base()
		{
			// Initials share the UB_NAME limit with the other name attributes, and the same
			// 1-character minimum.
			if (name == null || name.Length < 1 || name.Length > PKIX1Explicit88Constants.UB_NAME.getValue().intValue())
			{
				throw new java.lang.IllegalArgumentException("Name's length must be between 1 and " + PKIX1Explicit88Constants.UB_NAME.getValue().intValue());
			}

			this.initials = name;
			// The encode type is not validated; values outside 0 to 4 fall through every case in
			// getAttributeValues.
			this.stringEncodeType = stringEncodeType;
		} // X520InitialsAttribute
		private string initials;
		private int stringEncodeType;

		/// <summary>
		/// Method used to retrieve a String object representing the initials.
		/// </summary>
		public virtual string getSurname()
		{
			return initials;
		} // getSurname

		public override void decodeValues(Values values)
		{
			X520name attributeValue = new X520name();
			((ASN1Any)values.get(0)).copyContent(attributeValue);
			// The constants double as choice numbers from which(); a choice without a case leaves
			// initials unchanged.
			switch (attributeValue.which())
			{
					
				case TELETEX_STRING:
					this.initials = attributeValue.getTeletexString().getText();
					break;
                
				case PRINTABLE_STRING:
					this.initials = attributeValue.getPrintableString().getText();
					break;
                
				case UNIVERSAL_STRING:
					// Read as big-endian four-byte characters, as the encoder writes them.
					this.initials = new System.String(new System.Text.UTF32Encoding(true, false).GetChars((byte[])(object)attributeValue.getUniversalString().getByteArray()));
					break;
                
				case UTF8_STRING:
					this.initials = attributeValue.getUtf8String().getText();
					break;
                    
				case BMP_STRING:
					this.initials = attributeValue.getBmpString().getText();
					break;
			}
		} // decodeValues
        
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_INITIALS.getID());
		} // getAttributeType
        
		public override ASN1Object[] getAttributeValues()
		{
			X520name attributeValue = new X520name();
			// Encoding uses the stored type, defaulting to 0 (TeletexString) for an instance
			// filled by decodeValues.
			switch (this.stringEncodeType)
			{
					
				case TELETEX_STRING:
					attributeValue.setTeletexString(this.initials);
					break;
                
				case PRINTABLE_STRING:
					attributeValue.setPrintableString(this.initials);
					break;
                
				case UNIVERSAL_STRING:
					// Written as big-endian four-byte characters, as the decoder reads them.
					attributeValue.setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(this.initials));
					break;
                
				case UTF8_STRING:
					attributeValue.setUtf8String(this.initials);
					break;
                
				case BMP_STRING:
					attributeValue.setBmpString(this.initials);
					break;
			}
            
			int arrayLength = 1;
			ASN1Object[] arrayASN1Object = new ASN1Object[arrayLength];
			arrayASN1Object[0] = attributeValue;
			return arrayASN1Object;
		} // getAttributeValues

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "initials:" + initials);
			sb.append("\n" + tab + "stringEncodeType:" + stringEncodeType);
		} // toStringValue
	} // X520InitialsAttribute
}
