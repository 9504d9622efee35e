/*
 * Keeps a surname as text and converts it to and from X520name, the same five-way ASN.1 string
 * choice used for names, paired with the surname identifier. The constructor bounds the length by
 * UB_NAME and records the alternative to write. getAttributeValues builds a fresh X520name with
 * that alternative and returns it alone in an array. decodeValues reads the first entry of a
 * Values list back into the text.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	public class X520SurnameAttribute : X509Attribute
	{
		/// <summary>
		/// Serve both as the encode selector and as the case labels matched against which(), so
		/// their order must follow the choice order of X520name.
		/// </summary>
		public const   int	TELETEX_STRING 		 = 0;
		public const   int	PRINTABLE_STRING 	 = 1;
		public const   int	UNIVERSAL_STRING 	 = 2;
		public const   int	UTF8_STRING    		 = 3;
		public const   int	BMP_STRING     		 = 4;

		private String	surname;
		private int		stringEncodeType;

		public X520SurnameAttribute() {}

		/// <summary>
		/// The parameter is named name but is stored as the surname, checked against the UB_NAME
		/// bound.
		/// </summary>
		public X520SurnameAttribute( String name, int stringEncodeType )
		{
			if ( name == null || name.Length < 1 || name.Length > PKIX1Explicit88Constants.UB_NAME.getValue().intValue()  ) 
				throw new java.lang.IllegalArgumentException( "Name's length must " +
					"be between " + 1 + " and " + PKIX1Explicit88Constants.UB_NAME.getValue().intValue()  );
			
			surname = name;
			this.stringEncodeType = stringEncodeType;
		}

		public virtual string getSurname() {
			return surname;
		}

		public override void decodeValues(Values values) //throws DecodingException
		{
			X520name attrValue = new X520name ();		
			((ASN1Any)values.get(0)).copyContent ( attrValue );
			
			switch(attrValue.which()) {
				case TELETEX_STRING: surname = attrValue.getTeletexString().getText(); break;
				case PRINTABLE_STRING: surname = attrValue.getPrintableString().getText(); break;
				// Read as big-endian four-byte characters, as the encoder writes them.
				case UNIVERSAL_STRING: surname = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)attrValue.getUniversalString().getByteArray()); break;
				case UTF8_STRING: surname = attrValue.getUtf8String().getText(); break;
				case BMP_STRING: surname = attrValue.getBmpString().getText(); break;
			}
		}

		public override ASN1ObjectIdentifier getAttributeType() {
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_SURNAME.getID());
		}

		public override ASN1Object[] getAttributeValues() {

			X520name attrValue = new X520name();
			switch ( stringEncodeType ) {
			case TELETEX_STRING: 
				attrValue.setTeletexString( surname ); break;
			case PRINTABLE_STRING: 
				attrValue.setPrintableString( surname ); break;
			case UNIVERSAL_STRING: 
				// UTF-32 big-endian with no byte-order mark gives four bytes per character, so
				// "Li" becomes 00 00 00 4C 00 00 00 69. The object cast lets the byte[] stand as
				// sbyte[].
				attrValue.setUniversalString( (sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(surname) ); break;
			case UTF8_STRING: 
				attrValue.setUtf8String( surname ); break;
			case BMP_STRING: 
				attrValue.setBmpString( surname ); break;
			}
			ASN1Object[] result = new ASN1Object[ 1 ];
			result[ 0 ] = attrValue;
			return result;
		}

		public override void toStringValue(java.lang.StringBuffer sb, string tab) {								
			sb.append("\n" + tab + "surname:"+surname);
			sb.append("\n" + tab + "stringEncodeType:"+stringEncodeType);
		}
	}
}
