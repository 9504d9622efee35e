/*
 * Keeps an encrypted private key in its PKCS8EncryptedPrivateKeyInfo wrapper and converts to and
 * from the raw ASN.1 structure at the edges. decodeValues copies the first value into an
 * EncryptedPrivateKeyInfo and wraps it. getAttributeValues unwraps it again with
 * getEncryptedPrivateKeyInfo and returns it as the only value. register() binds the class to
 * PKCS_9_AT_ENCRYPTEDPRIVATEKEYINFO on its first call only.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs8;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs9
{
	/// <summary>
	/// Holds one PKCS#8 EncryptedPrivateKeyInfo as its value.
	/// </summary>
	public class EncryptedPrivateKeyInfoAttribute : X509Attribute
	{
		[JavaFlags(74)]
		private static bool registered;
		
		private PKCS8EncryptedPrivateKeyInfo encPrvKeyInfo;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_ENCRYPTEDPRIVATEKEYINFO, java.lang.Class.FromType(typeof(EncryptedPrivateKeyInfoAttribute)));
		}
		
		public EncryptedPrivateKeyInfoAttribute()
		{
		}
		
		public EncryptedPrivateKeyInfoAttribute(PKCS8EncryptedPrivateKeyInfo encPrvKeyInfo)
		{
			this.encPrvKeyInfo = encPrvKeyInfo;
		}
		
		/// <summary>
		/// Returns the wrapper, not the raw ASN.1 structure.
		/// </summary>
		public virtual PKCS8EncryptedPrivateKeyInfo getEncryptedPrivateKeyInfoAttribute()
		{
			return encPrvKeyInfo;
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKCS9Constants.PKCS_9_AT_ENCRYPTEDPRIVATEKEYINFO;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo info = new br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo();
			((ASN1Any) values.get(0)).copyContent((ASN1Object) info);
			// Wrapping happens only after copyContent returns, so a failed decode keeps the
			// previous key info.
			encPrvKeyInfo = new PKCS8EncryptedPrivateKeyInfo(info);
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			// Needs a value from the constructor or decodeValues; with the field null this call
			// throws NullReferenceException.
			return new ASN1Object[]{encPrvKeyInfo.getEncryptedPrivateKeyInfo()};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// The label text is attributes:, and the key info follows it indented one tab deeper.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("attributes:").ToString());
			encPrvKeyInfo.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
		}
	}
}
