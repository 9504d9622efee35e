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
	using X520CommonName = br.com.prinodor.pkix.x509.exp.asn1.X520CommonName;

	/// <summary>
	/// Represents the commonName attribute type, defined by ITU-T X.520 standard, PKCS#9 and RFC 3280 IETF.
	/// </summary>
	public class X520CommonNameAttribute : X509Attribute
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
		/// Creates an empty instance of X520CommonNameAttribute.
		/// </summary>
		public X520CommonNameAttribute() : base()
		{
		} // X520CommonNameAttribute
        
		/// <summary>
		/// Defines a new X520CommonNameAttribute setting its member variables.
		/// </summary>
		/// <param name="commonName">A String defining the common name.</param>
		/// <param name="stringEncodeType">An int defining what type will be used for the string encoding.</param>
		public X520CommonNameAttribute(string commonName, int stringEncodeType) : base()
		{
			// The upper bound comes from UB_COMMON_NAME at run time, so the limit in the message
			// always matches the limit enforced.
			if (commonName == null || commonName.Length < 1 || commonName.Length > PKIX1Explicit88Constants.UB_COMMON_NAME.getValue().intValue())
			{
				throw new java.lang.IllegalArgumentException("commonName's length must be between 1 and " + PKIX1Explicit88Constants.UB_COMMON_NAME.getValue().intValue());
			}

			this.commonName = commonName;
			// stringEncodeType is not validated; a value outside 0 to 4 matches no case in
			// getAttributeValues, and the returned value has no choice set.
			this.stringEncodeType = stringEncodeType;
		} // X520CommonNameAttribute
		private string commonName;
		private int stringEncodeType;

		/// <summary>
		/// Method used to retrieve a String object representing the commonName.
		/// </summary>
		public virtual string getCommonName()
		{
			return commonName;
		} // getCommonName

		public override void decodeValues(Values values)
		{
			X520CommonName attributeValue = new X520CommonName();
			((ASN1Any)values.get(0)).copyContent(attributeValue);
			// which() is compared against this class's constants, so TELETEX_STRING through
			// BMP_STRING must keep the 0 to 4 order the decoded choice uses. An unmatched choice
			// leaves commonName unchanged.
			switch (attributeValue.which())
			{
					
				case TELETEX_STRING:
					this.commonName = attributeValue.getTeletexString().getText();
					break;
                
				case PRINTABLE_STRING:
					this.commonName = attributeValue.getPrintableString().getText();
					break;
                
				case UNIVERSAL_STRING:
					// Read as big-endian four-byte characters, as the encoder writes them.
					this.commonName = new System.String(new System.Text.UTF32Encoding(true, false).GetChars((byte[])(object)attributeValue.getUniversalString().getByteArray()));
					break;
                
				case UTF8_STRING:
					this.commonName = attributeValue.getUtf8String().getText();
					break;
                    
				case BMP_STRING:
					this.commonName = attributeValue.getBmpString().getText();
					break;
			}
		} // decodeValues
        
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_COMMONNAME.getID());
		} // getAttributeType
        
		public override ASN1Object[] getAttributeValues()
		{
			X520CommonName attributeValue = new X520CommonName();
			// The stored encode type, not the decoded one, picks the choice; after decodeValues on
			// an empty instance it is still 0, so re-encoding uses TeletexString.
			switch (this.stringEncodeType)
			{
					
				case TELETEX_STRING:
					attributeValue.setTeletexString(this.commonName);
					break;
                
				case PRINTABLE_STRING:
					attributeValue.setPrintableString(this.commonName);
					break;
                
				case UNIVERSAL_STRING:
					// Written as big-endian four-byte characters, as the decoder reads them.
					attributeValue.setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(this.commonName));
					break;
                
				case UTF8_STRING:
					attributeValue.setUtf8String(this.commonName);
					break;
                
				case BMP_STRING:
					attributeValue.setBmpString(this.commonName);
					break;
			}
            
			int arrayLength = 1;
			ASN1Object[] arrayASN1Object = new ASN1Object[arrayLength];
			arrayASN1Object[0] = attributeValue;
			return arrayASN1Object;
		} // getAttributeValues

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
		{
			// Unlike the other lines, this one ends with a newline, so the encode type appears on
			// its own line without a leading break.
			sb.append("\n" + tab + "commonName:" + commonName + "\n");
			sb.append(tab + "stringEncodeType:" + stringEncodeType);
		} // toStringValue
	} // X520CommonNameAttribute
}
