/*
 * Carries a message digest as raw bytes in one OCTET STRING value. decodeValues copies the first
 * value into an ASN1OctetString and keeps its bytes, and getAttributeValues wraps the bytes in a
 * new one. register() links the class to PKCS_9_AT_MESSAGEDIGEST only on its first call.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkcs.pkcs9
{
	public class MessageDigestAttribute : X509Attribute
	{
        [JavaFlags(74)]
		private static bool registered;
		
		/// <summary>
		/// The array reference is kept as given or decoded; no copy is made here, so callers share
		/// it.
		/// </summary>
		private sbyte[] messageDigest;
		
		/// <summary>
		/// Same dotted form as PKCS_9_AT_MESSAGEDIGEST, which getAttributeType returns; nothing in
		/// this class reads the string.
		/// </summary>
		public static readonly System.String OID = "1.2.840.113549.1.9.4";
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_MESSAGEDIGEST, java.lang.Class.FromType(typeof(MessageDigestAttribute)));
		}
		
		public MessageDigestAttribute()
		{
		}
		
		public MessageDigestAttribute(sbyte[] messageDigest)
		{
			this.messageDigest = messageDigest;
		}
		
		public virtual sbyte[] getMessageDigest()
		{
			return messageDigest;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			ASN1OctetString sOld = new ASN1OctetString();
			((ASN1Any) values.get(0)).copyContent((ASN1Object) sOld);
			// The field is set only once the copy has succeeded.
			messageDigest = sOld.getByteArray();
		}

		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_MESSAGEDIGEST;
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			return new ASN1Object[]{new ASN1OctetString(messageDigest)};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("messageDigest:").ToString());
			// Tools.toHex prints the digest as hex, indented one tab deeper.
			Tools.toHex(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString(), messageDigest);
		}
	}
}
