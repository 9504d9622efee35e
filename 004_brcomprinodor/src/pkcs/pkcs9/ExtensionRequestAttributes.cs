/*
 * Carries a request for certificate extensions. decodeValues copies the first value into an ASN.1
 * Extensions object and wraps it in X509Extensions, and getAttributeValues returns that wrapper's
 * ASN.1 form as the only value. register() links the class to PKCS_9_AT_EXTENSIONREQUEST once, and
 * getAttributeType returns that shared identifier.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs9
{
	/// <summary>
	/// Holds the requested extensions (one Extensions value).
	/// </summary>
	public class ExtensionRequestAttributes : X509Attribute
	{
		[JavaFlags(74)]
		private static bool registered;
		
		private X509Extensions x509Extensions;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_EXTENSIONREQUEST, java.lang.Class.FromType(typeof(ExtensionRequestAttributes)));
		}
		
		public ExtensionRequestAttributes()
		{
		}
		
		public ExtensionRequestAttributes(X509Extensions x509Extensions)
		{
			this.x509Extensions = x509Extensions;
		}
		
		public virtual X509Extensions getExtensionRequestAttributes()
		{
			return x509Extensions;
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_EXTENSIONREQUEST;
		}
		
		/// <summary>
		/// Unsupported extensions are kept rather than refused: the request only asks for them.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			br.com.prinodor.pkix.x509.exp.asn1.Extensions ext = new br.com.prinodor.pkix.x509.exp.asn1.Extensions();
			((ASN1Any) values.get(0)).copyContent((ASN1Object) ext);
			// The wrapper is built only after copyContent returns, so a failed decode keeps the
			// previous extensions.
			x509Extensions = new X509Extensions(ext, true);
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			// Needs a value from the constructor or decodeValues; a null field throws here.
			return new ASN1Object[]{x509Extensions.getASN1Extensions()};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("attributes:").ToString());
			// The extensions are printed one tab deeper than the label.
			x509Extensions.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
		}
	}
}
