/*
 * Keeps an e-mail address as plain text and carries it as an IA5String. decodeValues copies the
 * first value into an ASN1IA5String and keeps its text, and getAttributeValues builds a new
 * IA5String from the text on each call. register() binds the class to PKCS_9_AT_EMAILADDRESS once.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs9
{
	public class EmailAddressAttribute : X509Attribute
	{
		[JavaFlags(74)]
		private static bool registered;
		
		private System.String emailAddress;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_EMAILADDRESS, java.lang.Class.FromType(typeof(EmailAddressAttribute)));
		}
		
		public EmailAddressAttribute()
		{
		}
		
		public EmailAddressAttribute(System.String emailAddress)
		{
			this.emailAddress = emailAddress;
		}
		
		public virtual System.String getEmailAddress()
		{
			return emailAddress;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			ASN1IA5String ia5String = new ASN1IA5String();
			((ASN1Any) values.get(0)).copyContent((ASN1Object) ia5String);
			// The field changes only after a successful copy, so input that fails to decode keeps
			// the earlier address.
			emailAddress = ((ASN1GenericString) ia5String).getText();
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_EMAILADDRESS;
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			return new ASN1Object[]{new ASN1IA5String(emailAddress)};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// A null address is appended by StringBuffer.append, so printing does not require a
			// value.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("emailAddress:").ToString()).append(emailAddress).ToString());
		}
	}
}
