/*
 * Keeps a name as text and converts it to and from X520name, an ASN.1 choice among five string
 * types. The constructor bounds the length and records which alternative to write, and
 * getAttributeValues uses that record to build the encoded value. decodeValues unpacks the first
 * entry of a Values list and reads back whichever alternative it holds.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	public class X520NameAttribute : X509Attribute
	{
		/// <summary>
		/// The same numbers pick the alternative when encoding and are matched against which() when
		/// decoding, so their order must follow the choice order that X520name reports.
		/// </summary>
		public const   int	TELETEX_STRING 		 = 0;
		public const   int	PRINTABLE_STRING 	 = 1;
		public const   int	UNIVERSAL_STRING 	 = 2;
		public const   int	UTF8_STRING    		 = 3;
		public const   int	BMP_STRING     		 = 4;

		private String	name;
		private int	stringEncodeType;

		/// <summary>
		/// Leaves name null and stringEncodeType 0 until decodeValues fills in the name.
		/// </summary>
		public X520NameAttribute() {}

		public X520NameAttribute( String name, int stringEncodeType )
		{
			// Length counts UTF-16 units, so a character outside the Basic Multilingual Plane
			// takes two of the allowed places.
			if ( name == null || name.Length < 1 || name.Length > PKIX1Explicit88Constants.UB_NAME.getValue().intValue() )
				throw new java.lang.IllegalArgumentException( "Name's length must " +
					"be between " + 1 + " and " + PKIX1Explicit88Constants.UB_NAME.getValue().intValue() );
			
			this.name = name;
			this.stringEncodeType = stringEncodeType;
		}

		public virtual string getName() {
			return name;
		}

		public override void decodeValues(Values values) //throws DecodingException
		{
			X520name attrValue = new X520name ();		
			((ASN1Any)values.get(0)).copyContent ( attrValue );
			
			switch(attrValue.which()) {
				case TELETEX_STRING: name = attrValue.getTeletexString().getText(); break;
				case PRINTABLE_STRING: name = attrValue.getPrintableString().getText(); break;
				// Read as big-endian four-byte characters, as the encoder writes them.
				case UNIVERSAL_STRING: name = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)attrValue.getUniversalString().getByteArray()); break;
				case UTF8_STRING: name = attrValue.getUtf8String().getText(); break;
				case BMP_STRING: name = attrValue.getBmpString().getText(); break;
			}
		}

		public override ASN1ObjectIdentifier getAttributeType() {
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_NAME.getID());
		}

		public override ASN1Object[] getAttributeValues() {

			X520name attrValue = new X520name();
			switch ( stringEncodeType ) {
			case TELETEX_STRING: 
				attrValue.setTeletexString( name ); break;
			case PRINTABLE_STRING: 
				attrValue.setPrintableString( name ); break;
			case UNIVERSAL_STRING: 
				// UTF-32 big-endian with no byte-order mark gives four bytes per character, so
				// "AB" becomes 00 00 00 41 00 00 00 42. The cast through object passes the same
				// byte[] on as the sbyte[] that the setter takes.
				attrValue.setUniversalString( (sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(name) ); break;
			case UTF8_STRING: 
				attrValue.setUtf8String( name ); break;
			case BMP_STRING: 
				attrValue.setBmpString( name ); break;
			}
			ASN1Object[] result = new ASN1Object[ 1 ];
			result[ 0 ] = attrValue;
			return result;
		}

		public override void toStringValue(java.lang.StringBuffer sb, string tab) {								
			sb.append("\n" + tab + "name:"+name);
			sb.append("\n" + tab + "stringEncodeType:"+stringEncodeType);
		}
	}
}
