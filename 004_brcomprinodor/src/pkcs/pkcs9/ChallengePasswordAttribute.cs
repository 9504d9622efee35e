/*
 * Holds a challenge password and the ASN.1 string type it uses, and converts that pair to and from
 * the single ChallengePassword CHOICE value of the attribute. decodeValues reads the choice index
 * with which() and stores the text with a matching type code. getAttributeValues goes the other
 * way: the stored code picks which alternative of a fresh ChallengePassword to set. register()
 * passes this class and the challenge-password identifier to X509Attribute on its first call only.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs9
{
	public class ChallengePasswordAttribute : X509Attribute
	{
		
		/// <summary>
		/// Each code equals the choice index that which() returns in decodeValues, from case 0
		/// storing TELETEX_STRING (0) to case 4 storing BMP_STRING (4), so renumbering them breaks
		/// the round trip through getAttributeValues.
		/// </summary>
		public const int TELETEX_STRING = 0;
		public const int PRINTABLE_STRING = 1;
		public const int UNIVERSAL_STRING = 2;
		public const int UTF8_STRING = 3;
		public const int BMP_STRING = 4;
		
		[JavaFlags(74)]
		private static bool registered;
		
		private string challengePassword;
		/// <summary>
		/// Holds one of the five codes above; the parameterless constructor leaves it at 0, which
		/// is TELETEX_STRING.
		/// </summary>
		private int stringEncodeType;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_CHALLENGEPASSWORD, java.lang.Class.FromType(typeof(ChallengePasswordAttribute)));
		}
		
		public ChallengePasswordAttribute()
		{
		}
		
		public ChallengePasswordAttribute(string challengePassword, int stringEncodeType)
		{
			this.challengePassword = challengePassword;
			this.stringEncodeType = stringEncodeType;
		}
		
		public virtual string getChallengePassword()
		{
			return challengePassword;
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			ChallengePassword cp = new ChallengePassword();
			((ASN1Any) values.get(0)).copyContent((ASN1Object) cp);
			// Only the first attribute value is read; a choice index outside 0 to 4 falls to the
			// default case and leaves both fields as they were.
			switch (cp.which())
			{
				
				case 0:  challengePassword = ((ASN1GenericString) cp.getTeletexString()).getText();
					stringEncodeType = TELETEX_STRING;
					break;
				
				
				case 1:  challengePassword = ((ASN1GenericString) cp.getPrintableString()).getText();
					stringEncodeType = PRINTABLE_STRING;
					break;
				
				
				// The universal string is read as raw octets and turned into a string as
				// big-endian four-byte characters.
				case 2:  challengePassword = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)((ASN1OctetString) cp.getUniversalString()).getByteArray());
					stringEncodeType = UNIVERSAL_STRING;
					break;
				
				
				case 3:  challengePassword = ((ASN1GenericString) cp.getUtf8String()).getText();
					stringEncodeType = UTF8_STRING;
					break;
				
				
				case 4:  challengePassword = ((ASN1GenericString) cp.getBmpString()).getText();
					stringEncodeType = BMP_STRING;
					break;
				
				
				default: 
					break;
				
			}
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_CHALLENGEPASSWORD;
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			ChallengePassword cp = new ChallengePassword();
			switch (stringEncodeType)
			{
				
				case TELETEX_STRING:  cp.setTeletexString(challengePassword);
					break;
				
				
				case PRINTABLE_STRING:  cp.setPrintableString(challengePassword);
					break;
				
				
				// This mirrors decodeValues case 2: UTF32Encoding(true, false) writes four
				// big-endian bytes per character with no byte-order mark, so "AB" becomes 00 00 00
				// 41 00 00 00 42, and the byte[] is viewed as the sbyte[] the setter takes.
				case UNIVERSAL_STRING:  cp.setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(challengePassword));
					break;
				
				
				case UTF8_STRING:  cp.setUtf8String(challengePassword);
					break;
				
				
				case BMP_STRING:  cp.setBmpString(challengePassword);
					break;
				
				
				default: 
					break;
				
			}
			return new ASN1Object[]{cp};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// The password text is never written out; only a fixed marker and the numeric type
			// code appear, each on a new line after tab.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("challengePassword:[not shown]").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("stringEncodeType:").ToString()).append(stringEncodeType).ToString());
		}
	}
}
