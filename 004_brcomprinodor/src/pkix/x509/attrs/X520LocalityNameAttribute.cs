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
	using X520LocalityName = br.com.prinodor.pkix.x509.exp.asn1.X520LocalityName;

	/// <summary>
	/// Represents the localityName attribute type, defined by ITU-T X.520 standard, PKCS#9 and RFC 3280 IETF.
	/// </summary>
	public class X520LocalityNameAttribute : X509Attribute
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
		/// Creates an empty instance of X520LocalityNameAttribute.
		/// </summary>
		public X520LocalityNameAttribute() : base()
		{
		} // X520LocalityNameAttribute
        
		/// <summary>
		/// Defines a new X520LocalityNameAttribute setting its member variables.
		/// </summary>
		/// <param name="localityName">A String defining the attribute value.</param>
		/// <param name="stringEncodeType">An int defining what type will be used for the string encoding.</param>
		public X520LocalityNameAttribute(string localityName, int stringEncodeType) : base()
		{
			// The bound comes from UB_LOCALITY_NAME, a limit separate from UB_NAME, and applies
			// only to this constructor.
			if (localityName == null || localityName.Length < 1 || localityName.Length > PKIX1Explicit88Constants.UB_LOCALITY_NAME.getValue().intValue())
			{
				throw new java.lang.IllegalArgumentException("localityName's length must be between 1 and " + PKIX1Explicit88Constants.UB_LOCALITY_NAME.getValue().intValue());
			}

			this.localityName = localityName;
			// The encode type is kept as given; values outside 0 to 4 produce a value with no
			// choice set when encoding.
			this.stringEncodeType = stringEncodeType;
		} // X520LocalityNameAttribute
		private string localityName;
		private int stringEncodeType;

		/// <summary>
		/// Method used to retrieve a String object representing the localityName.
		/// </summary>
		public virtual string getLocalityName()
		{
			return localityName;
		} // getLocalityName

		public override void decodeValues(Values values)
		{
			X520LocalityName attributeValue = new X520LocalityName();
			((ASN1Any)values.get(0)).copyContent(attributeValue);
			// Relies on the constants matching the choice numbers from which(); an unknown choice
			// leaves localityName as it was.
			switch (attributeValue.which())
			{
					
				case TELETEX_STRING:
					this.localityName = attributeValue.getTeletexString().getText();
					break;
                
				case PRINTABLE_STRING:
					this.localityName = attributeValue.getPrintableString().getText();
					break;
                
				case UNIVERSAL_STRING:
					// Read as big-endian four-byte characters, as the encoder writes them.
					this.localityName = new System.String(new System.Text.UTF32Encoding(true, false).GetChars((byte[])(object)attributeValue.getUniversalString().getByteArray()));
					break;
                
				case UTF8_STRING:
					this.localityName = attributeValue.getUtf8String().getText();
					break;
                    
				case BMP_STRING:
					this.localityName = attributeValue.getBmpString().getText();
					break;
			}
		} // decodeValues
        
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_LOCALITYNAME.getID());
		} // getAttributeType
        
		public override ASN1Object[] getAttributeValues()
		{
			X520LocalityName attributeValue = new X520LocalityName();
			// The stored type picks the encoding; an instance filled only by decodeValues still
			// has 0 and encodes as TeletexString.
			switch (this.stringEncodeType)
			{
					
				case TELETEX_STRING:
					attributeValue.setTeletexString(this.localityName);
					break;
                
				case PRINTABLE_STRING:
					attributeValue.setPrintableString(this.localityName);
					break;
                
				case UNIVERSAL_STRING:
					// Written as big-endian four-byte characters, as the decoder reads them.
					attributeValue.setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(this.localityName));
					break;
                
				case UTF8_STRING:
					attributeValue.setUtf8String(this.localityName);
					break;
                
				case BMP_STRING:
					attributeValue.setBmpString(this.localityName);
					break;
			}
            
			int arrayLength = 1;
			ASN1Object[] arrayASN1Object = new ASN1Object[arrayLength];
			arrayASN1Object[0] = attributeValue;
			return arrayASN1Object;
		} // getAttributeValues

		public override void toStringValue(java.lang.StringBuffer sb, string tab)
		{
			// Both lines start with a newline, so each field is printed on its own indented line.
			sb.append("\n" + tab + "localityName:" + localityName);
			sb.append("\n" + tab + "stringEncodeType:" + stringEncodeType);
		} // toStringValue
	} // X520LocalityNameAttribute
}
