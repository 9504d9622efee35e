/*
 * Holds an organization name as text and maps it onto X520OrganizationName, an ASN.1 choice of
 * five string types, in both directions. The constructor checks the length against
 * UB_ORGANIZATION_NAME and stores the alternative to use. getAttributeValues reads that selector
 * to fill a new X520OrganizationName and returns it alone in an array. decodeValues copies the
 * first entry of the Values list into the same type and takes the text from whichever alternative
 * is present.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	public class X520OrganizationNameAttribute : X509Attribute
	{
		/// <summary>
		/// These values serve both as the encode selector and as the case labels compared with
		/// which(), so they must keep the order of the alternatives in X520OrganizationName.
		/// </summary>
		public const   int	TELETEX_STRING 		 = 0;
		public const   int	PRINTABLE_STRING 	 = 1;
		public const   int	UNIVERSAL_STRING 	 = 2;
		public const   int	UTF8_STRING    		 = 3;
		public const   int	BMP_STRING     		 = 4;
		
		private String	organizationName;
		private int	stringEncodeType;

		/// <summary>
		/// Leaves organizationName null and stringEncodeType 0 until decodeValues fills in the
		/// name.
		/// </summary>
		public X520OrganizationNameAttribute() {}

		public X520OrganizationNameAttribute( String organizationName, int stringEncodeType )
		{
		 	// Length is measured in UTF-16 units, so a character outside the Basic Multilingual
		 	// Plane counts twice toward the upper bound.
		 	if (organizationName == null || organizationName.Length < 1 || organizationName.Length > PKIX1Explicit88Constants.UB_ORGANIZATION_NAME.getValue().intValue() )
				throw new java.lang.IllegalArgumentException( "organizationName's length must " +
					"be between " + 1 + " and " + PKIX1Explicit88Constants.UB_ORGANIZATION_NAME.getValue().intValue() );
			
			this.organizationName = organizationName;
			this.stringEncodeType = stringEncodeType;
		}

		public virtual string getOrganizationName() {
			return organizationName;
		}

		public override void decodeValues(Values values) //throws DecodingException
		{
			X520OrganizationName attrValue = new X520OrganizationName ();		
			((ASN1Any)values.get(0)).copyContent ( attrValue );
			
			switch(attrValue.which()) {
				case TELETEX_STRING: organizationName = attrValue.getTeletexString().getText(); break;
				case PRINTABLE_STRING: organizationName = attrValue.getPrintableString().getText(); break;
				// Read as big-endian four-byte characters, as the encoder writes them.
				case UNIVERSAL_STRING: organizationName = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)attrValue.getUniversalString().getByteArray()); break;
				case UTF8_STRING: organizationName = attrValue.getUtf8String().getText(); break;
				case BMP_STRING: organizationName = attrValue.getBmpString().getText(); break;
			}
		}

		public override ASN1ObjectIdentifier getAttributeType() {
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_ORGANIZATIONNAME.getID());
		}

		public override ASN1Object[] getAttributeValues() {

			X520OrganizationName attrValue = new X520OrganizationName();
			switch ( stringEncodeType ) {
			case TELETEX_STRING: 
				attrValue.setTeletexString( organizationName ); break;
			case PRINTABLE_STRING: 
				attrValue.setPrintableString( organizationName ); break;
			case UNIVERSAL_STRING: 
				// Four big-endian bytes per character and no byte-order mark, so "Co" becomes 00
				// 00 00 43 00 00 00 6F. The object cast lets that byte[] stand as the sbyte[] the
				// setter expects.
				attrValue.setUniversalString( (sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(organizationName) ); break;
			case UTF8_STRING: 
				attrValue.setUtf8String( organizationName ); break;
			case BMP_STRING:
				attrValue.setBmpString( organizationName ); break;
			}
			ASN1Object[] result = new ASN1Object[ 1 ];
			result[ 0 ] = attrValue;
			return result;
		}

		public override void toStringValue(java.lang.StringBuffer sb, string tab) {								
			sb.append("\n" + tab + "organizationName:"+organizationName);
			sb.append("\n" + tab + "stringEncodeType:"+stringEncodeType);
		}
	}
}
