/*
 * Keeps a friendly name as text and carries it as a BMPString. decodeValues reads it from the
 * first attribute value, and getAttributeValues writes a new BMPString on each call. Unlike most
 * attribute classes here, setName lets the name change after construction.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs9
{
	public class FriendlyNameAttribute : X509Attribute
	{
		
		/// <summary>
		/// Matches PKCS9Constants.PKCS_9_AT_FRIENDLYNAME, which register() uses; getAttributeType
		/// builds its identifier from this string, so the two must agree.
		/// </summary>
		public static readonly System.String OID = "1.2.840.113549.1.9.20";
		
		[JavaFlags(74)]
		private static bool registered;
		
		private System.String name;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_FRIENDLYNAME, java.lang.Class.FromType(typeof(FriendlyNameAttribute)));
		}
		
		public FriendlyNameAttribute()
		{
		}
		
		public FriendlyNameAttribute(System.String name)
		{
			this.name = name;
		}
		
		public virtual System.String getName()
		{
			return name;
		}
		
		public virtual void  setName(System.String name)
		{
			this.name = name;
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			// Every call builds a new identifier object from OID rather than returning the shared
			// constant.
			return new ASN1ObjectIdentifier(OID);
		}
		
		/// <summary>
		/// Only the first value is read, as a BMPString.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			ASN1BMPString bmp = new ASN1BMPString();
			((ASN1Any)values.get(0)).copyContent(bmp);
			name = bmp.getText();
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			return new ASN1Object[]{new ASN1BMPString(name)};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("name:").ToString()).append(name).ToString());
		}
	}
}
