/*
 * Keeps a pseudonym as text and converts it to and from X520Pseudonym, an ASN.1 choice among five
 * string types. The constructor bounds the length by UB_PSEUDONYM and records the alternative to
 * write, which getAttributeValues applies to a new X520Pseudonym returned alone in an array.
 * decodeValues unpacks the first entry of a Values list and reads the text from whichever
 * alternative it holds.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	public class X520PseudonymAttribute : X509Attribute
	{
		/// <summary>
		/// Act both as the encode selector and as the case labels matched against which(), so their
		/// order must track the alternatives of X520Pseudonym.
		/// </summary>
		public const   int	TELETEX_STRING 		 = 0;
		public const   int	PRINTABLE_STRING 	 = 1;
		public const   int	UNIVERSAL_STRING 	 = 2;
		public const   int	UTF8_STRING    		 = 3;
		public const   int	BMP_STRING     		 = 4;
		
		private String	pseudonym;
		private int	stringEncodeType;

		/// <summary>
		/// Leaves pseudonym null and stringEncodeType 0 until decodeValues fills in the text.
		/// </summary>
		public X520PseudonymAttribute() {}

		public X520PseudonymAttribute( String pseudonym, int stringEncodeType )
		{
			// The bound counts UTF-16 units, so a character outside the Basic Multilingual Plane
			// counts twice.
			if ( pseudonym == null || pseudonym.Length < 1 || pseudonym.Length > PKIX1Explicit88Constants.UB_PSEUDONYM.getValue().intValue())
				throw new java.lang.IllegalArgumentException( "pseudonym's length must " +
					"be between " + 1 + " and " + PKIX1Explicit88Constants.UB_PSEUDONYM.getValue().intValue() );
			
			this.pseudonym = pseudonym;
			this.stringEncodeType = stringEncodeType;
		}

		public virtual String getPseudonym() {
			return pseudonym;
		}

		public override void decodeValues(Values values) //throws DecodingException
		{
			X520Pseudonym attrValue = new X520Pseudonym ();		
			((ASN1Any)values.get(0)).copyContent ( attrValue );
			
			switch(attrValue.which()) {
				case TELETEX_STRING: pseudonym = attrValue.getTeletexString().getText(); break;
				case PRINTABLE_STRING: pseudonym = attrValue.getPrintableString().getText(); break;
				// Read as big-endian four-byte characters, as the encoder writes them.
				case UNIVERSAL_STRING: pseudonym = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)attrValue.getUniversalString().getByteArray()); break;
				case UTF8_STRING: pseudonym = attrValue.getUtf8String().getText(); break;
				case BMP_STRING: pseudonym = attrValue.getBmpString().getText(); break;
			}
		}

		public override ASN1ObjectIdentifier getAttributeType() {
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_PSEUDONYM.getID());
		}

		public override ASN1Object[] getAttributeValues() {

			X520Pseudonym attrValue = new X520Pseudonym();
			switch (stringEncodeType) {
			case TELETEX_STRING: 
				attrValue.setTeletexString(pseudonym); break;
			case PRINTABLE_STRING: 
				attrValue.setPrintableString(pseudonym); break;
			case UNIVERSAL_STRING: 
				// UTF-32 big-endian with no byte-order mark, so "Jo" becomes 00 00 00 4A 00 00 00
				// 6F. The object cast lets the byte[] pass as the setter's sbyte[].
				attrValue.setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(pseudonym)); break;
			case UTF8_STRING: 
				attrValue.setUtf8String(pseudonym); break;
			case BMP_STRING: 
				attrValue.setBmpString(pseudonym); break;
			}
			ASN1Object[] result = new ASN1Object[ 1 ];
			result[ 0 ] = attrValue;
			return result;
		}

		public override void toStringValue(java.lang.StringBuffer sb, string tab) {								
			sb.append("\n" + tab + "pseudonym:"+pseudonym);
			sb.append("\n" + tab + "stringEncodeType:"+stringEncodeType);
		}
	}
}
