/*
 * Wraps the content-type attribute, whose one value is a ContentType object copied from, or
 * returned as, the first attribute value. register() ties the class to PKCS_9_AT_CONTENTTYPE once,
 * and getAttributeType returns that same shared identifier.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using ContentType = br.com.prinodor.pkcs.pkcs9.asn1.ContentType;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs9
{
	public partial class ContentTypeAttribute : X509Attribute
	{
		private ContentType contentType;
		
		/// <summary>
		/// Same dotted form as PKCS9Constants.PKCS_9_AT_CONTENTTYPE, which getAttributeType uses
		/// instead, so the two must stay in step.
		/// </summary>
		public static readonly System.String OID = "1.2.840.113549.1.9.3";
		
		[JavaFlags(74)]
		private static bool registered;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_CONTENTTYPE, java.lang.Class.FromType(typeof(ContentTypeAttribute)));
		}
		
		public ContentTypeAttribute()
		{
		}
		
		public ContentTypeAttribute(ASN1ObjectIdentifier contentType)
		{
			// Builds a new ContentType from the identifier's dotted string instead of keeping the
			// passed object; a null argument throws at getID().
			this.contentType = new ContentType(contentType.getID());
		}
		
		public virtual ContentType getContentType()
		{
			return contentType;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			contentType = new ContentType();
			((ASN1Any) values.get(0)).copyContent((ASN1Object) contentType);
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_CONTENTTYPE;
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			return new ASN1Object[]{contentType};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// The value is appended through its ToString and followed by a newline.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("contentType:").ToString()).append((System.Object) contentType).ToString()).append("\n").ToString());
		}
	}
}
