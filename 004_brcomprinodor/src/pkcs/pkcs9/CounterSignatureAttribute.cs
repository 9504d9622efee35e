/*
 * Holds a counter-signature as one SignerInfo. decodeValues decodes the first attribute value into
 * it, and getAttributeValues encodes it back as the only value. register() links the class to
 * PKCS_9_AT_COUNTERSIGNATURE on its first call.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs9
{
	public partial class CounterSignatureAttribute : X509Attribute
	{
		private SignerInfo signerInfo;
		[JavaFlags(74)]
		private static bool registered;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_COUNTERSIGNATURE, java.lang.Class.FromType(typeof(CounterSignatureAttribute)));
		}
		
		public CounterSignatureAttribute()
		{
		}
		
		public CounterSignatureAttribute(SignerInfo signerInfo)
		{
			this.signerInfo = signerInfo;
		}
		
		public virtual SignerInfo getSignerInfo()
		{
			return signerInfo;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			// The field is set only after copyContent returns, so a decode that throws keeps the
			// previous SignerInfo.
			SignerInfo si = new SignerInfo();
			((ASN1Any) values.get(0)).copyContent((ASN1Object) si);
			signerInfo = si;
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_COUNTERSIGNATURE;
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			return new ASN1Object[]{signerInfo};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("signerInfo:").ToString());
			// Nested output is indented one tab deeper than the label. This toString takes the
			// indent first and the buffer second.
			signerInfo.toString(new java.lang.StringBuffer().append(tab).append("\t").ToString(), sb);
		}
	}
}
