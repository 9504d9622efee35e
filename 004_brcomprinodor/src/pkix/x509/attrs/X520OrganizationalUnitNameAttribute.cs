/*
 * Carries an organizational unit name as text and converts it to and from
 * X520OrganizationalUnitName, an ASN.1 choice among five string types. The constructor checks the
 * length against UB_ORGANIZATIONAL_UNIT_NAME and keeps a selector for the alternative to write.
 * getAttributeValues turns that selector into a set alternative on a fresh object and returns it.
 * decodeValues reads the first entry of a Values list into the same type and takes the text from
 * whichever alternative it carries.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	public class X520OrganizationalUnitNameAttribute : X509Attribute
	{
		/// <summary>
		/// Used as the selector when encoding and as the case labels tested against which() when
		/// decoding, so the numbering has to match the alternative order of
		/// X520OrganizationalUnitName.
		/// </summary>
		public const   int	TELETEX_STRING 		 = 0;
		public const   int	PRINTABLE_STRING 	 = 1;
		public const   int	UNIVERSAL_STRING 	 = 2;
		public const   int	UTF8_STRING    		 = 3;
		public const   int	BMP_STRING     		 = 4;
		
		private String	organizationalUnitName;
		private int	stringEncodeType;

		/// <summary>
		/// Leaves organizationalUnitName null and stringEncodeType 0 until decodeValues fills in
		/// the name.
		/// </summary>
		public X520OrganizationalUnitNameAttribute() {}

		public X520OrganizationalUnitNameAttribute( String organizationalUnitName, int stringEncodeType )
		{
			// String.Length counts UTF-16 units, so a character outside the Basic Multilingual
			// Plane uses two places of the bound.
			if (organizationalUnitName == null || organizationalUnitName.Length < 1 || organizationalUnitName.Length > PKIX1Explicit88Constants.UB_ORGANIZATIONAL_UNIT_NAME.getValue().intValue() )
				throw new java.lang.IllegalArgumentException( "organizationalUnitName's length must " +
					"be between " + 1 + " and " + PKIX1Explicit88Constants.UB_ORGANIZATIONAL_UNIT_NAME.getValue().intValue() );
			
			this.organizationalUnitName = organizationalUnitName;
			this.stringEncodeType = stringEncodeType;
		}


		public virtual string getOrganizationalUnitName() {
			return organizationalUnitName;
		}

		public override void decodeValues(Values values) //throws DecodingException
		{
			X520OrganizationalUnitName attrValue = new X520OrganizationalUnitName ();		
			((ASN1Any)values.get(0)).copyContent ( attrValue );
			
			switch(attrValue.which()) {
				case TELETEX_STRING: organizationalUnitName = attrValue.getTeletexString().getText(); break;
				case PRINTABLE_STRING: organizationalUnitName = attrValue.getPrintableString().getText(); break;
				// Read as big-endian four-byte characters, as the encoder writes them.
				case UNIVERSAL_STRING: organizationalUnitName = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)attrValue.getUniversalString().getByteArray()); break;
				case UTF8_STRING: organizationalUnitName = attrValue.getUtf8String().getText(); break;
				case BMP_STRING: organizationalUnitName = attrValue.getBmpString().getText(); break;
			}
		}

		public override ASN1ObjectIdentifier getAttributeType() {
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_ORGANIZATIONALUNITNAME.getID());
		}

		public override ASN1Object[] getAttributeValues() {

			X520OrganizationalUnitName attrValue = new X520OrganizationalUnitName();
			switch ( stringEncodeType ) {
			case TELETEX_STRING: 
				attrValue.setTeletexString( organizationalUnitName ); break;
			case PRINTABLE_STRING: 
				attrValue.setPrintableString( organizationalUnitName ); break;
			case UNIVERSAL_STRING: 
				// Big-endian UTF-32 without a byte-order mark, four bytes per character: "IT"
				// becomes 00 00 00 49 00 00 00 54. The cast through object hands the same array to
				// the sbyte[] parameter.
				attrValue.setUniversalString( (sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(organizationalUnitName) ); break;
			case UTF8_STRING: 
				attrValue.setUtf8String( organizationalUnitName ); break;
			case BMP_STRING: 
				attrValue.setBmpString( organizationalUnitName ); break;
			}
			// The attribute carries one value, so the array has exactly one slot.
			ASN1Object[] result = new ASN1Object[ 1 ];
			result[ 0 ] = attrValue;
			return result;
		}

		public override void toStringValue(java.lang.StringBuffer sb, string tab) {								
			sb.append("\n" + tab + "organizationalUnitName:"+organizationalUnitName);
			sb.append("\n" + tab + "stringEncodeType:"+stringEncodeType);
		}
	}
}
