/*
 * Keeps a state or province name as text and converts it to and from X520StateOrProvinceName, an
 * ASN.1 choice of five string types. The constructor checks the length against UB_STATE_NAME and
 * stores which alternative to write. getAttributeValues uses that to set one alternative on a
 * fresh object and returns it as a one-element array. decodeValues copies the first entry of a
 * Values list into the same type and reads the text from whichever alternative is present.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	public class X520StateOrProvinceNameAttribute : X509Attribute
	{
		/// <summary>
		/// These numbers are the encode selector and also the case labels compared with which(), so
		/// their order must match the alternatives of X520StateOrProvinceName.
		/// </summary>
		public const   int	TELETEX_STRING 		 = 0;
		public const   int	PRINTABLE_STRING 	 = 1;
		public const   int	UNIVERSAL_STRING 	 = 2;
		public const   int	UTF8_STRING    		 = 3;
		public const   int	BMP_STRING     		 = 4;
		
		private String	stateOrProvinceName;
		private int	stringEncodeType;

		/// <summary>
		/// Leaves stateOrProvinceName null and stringEncodeType 0 until decodeValues fills in the
		/// name.
		/// </summary>
		public X520StateOrProvinceNameAttribute() {}

		public X520StateOrProvinceNameAttribute( String stateOrProvinceName, int stringEncodeType )
		{
		 	// Length is counted in UTF-16 units, so a character outside the Basic Multilingual
		 	// Plane takes two places of the bound.
		 	if ( stateOrProvinceName == null || stateOrProvinceName.Length < 1 || stateOrProvinceName.Length > PKIX1Explicit88Constants.UB_STATE_NAME.getValue().intValue() )
				throw new java.lang.IllegalArgumentException( "stateOrProvinceName's length must " +
					"be between " + 1 + " and " + PKIX1Explicit88Constants.UB_STATE_NAME.getValue().intValue() );
			
			this.stateOrProvinceName = stateOrProvinceName;
			this.stringEncodeType = stringEncodeType;
		}

		public virtual string getStateOrProvinceName() {
			return stateOrProvinceName;
		}

		public override void decodeValues(Values values) //throws DecodingException
		{
			X520StateOrProvinceName attrValue = new X520StateOrProvinceName ();		
			((ASN1Any)values.get(0)).copyContent ( attrValue );
			
			switch(attrValue.which()) {
				case TELETEX_STRING: stateOrProvinceName = attrValue.getTeletexString().getText(); break;
				case PRINTABLE_STRING: stateOrProvinceName = attrValue.getPrintableString().getText(); break;
				// Read as big-endian four-byte characters, as the encoder writes them.
				case UNIVERSAL_STRING: stateOrProvinceName = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)attrValue.getUniversalString().getByteArray()); break;
				case UTF8_STRING: stateOrProvinceName = attrValue.getUtf8String().getText(); break;
				case BMP_STRING: stateOrProvinceName = attrValue.getBmpString().getText(); break;
			}
		}

		public override ASN1ObjectIdentifier getAttributeType() {
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_STATEORPROVINCENAME.getID());
		}

		public override ASN1Object[] getAttributeValues() {

			X520StateOrProvinceName attrValue = new X520StateOrProvinceName();
			switch (stringEncodeType) {
			case TELETEX_STRING: 
				attrValue.setTeletexString(stateOrProvinceName); break;
			case PRINTABLE_STRING: 
				attrValue.setPrintableString(stateOrProvinceName); break;
			case UNIVERSAL_STRING: 
				// Four big-endian bytes per character and no byte-order mark, so "Rio" becomes 00
				// 00 00 52 00 00 00 69 00 00 00 6F. Casting through object passes the same array
				// as sbyte[].
				attrValue.setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(stateOrProvinceName)); break;
			case UTF8_STRING: 
				attrValue.setUtf8String(stateOrProvinceName); break;
			case BMP_STRING: 
				attrValue.setBmpString(stateOrProvinceName); break;
			}
			ASN1Object[] result = new ASN1Object[ 1 ];
			result[ 0 ] = attrValue;
			return result;
		}

		public override void toStringValue(java.lang.StringBuffer sb, string tab) {								
			sb.append("\n" + tab + "stateOrProvinceName:"+stateOrProvinceName);
			sb.append("\n" + tab + "stringEncodeType:"+stringEncodeType);
		}
	}
}
