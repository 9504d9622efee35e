/*
 * Holds a local key identifier as a raw byte array, read from and written to an OCTET STRING that
 * is the only attribute value. register() ties the class to PKCS_9_AT_LOCALKEYID once.
 * getAttributeType returns the static OID, which refers to that same object.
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
	public partial class LocalKeyIdAttribute : X509Attribute
	{
		public static readonly ASN1ObjectIdentifier OID = PKCS9Constants.PKCS_9_AT_LOCALKEYID;
		[JavaFlags(74)]
		private static bool registered;
		
		/// <summary>
		/// Kept by reference: the constructor, setId and getId pass the caller's array through with
		/// no copy, so later changes to it show here.
		/// </summary>
		private sbyte[] id;
		
		public static void  register()
		{
			if (registered){
return ;
}
			registered = true;
			X509Attribute.registerAttributeType(PKCS9Constants.PKCS_9_AT_LOCALKEYID, java.lang.Class.FromType(typeof(LocalKeyIdAttribute)));
		}
		
		public LocalKeyIdAttribute()
		{
		}
		
		public LocalKeyIdAttribute(sbyte[] id)
		{
			this.id = id;
		}
		
		public virtual sbyte[] getId()
		{
			return id;
		}
		
		public virtual void  setId(sbyte[] id)
		{
			this.id = id;
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
		{
			ASN1OctetString sOld = new ASN1OctetString();
            ((ASN1Any)values.get(0)).copyContent((ASN1Object)sOld);
			// The field is replaced only after copyContent returns, so failing input keeps the
			// earlier id.
			id = sOld.getByteArray();
		}

		public override ASN1ObjectIdentifier getAttributeType()
		{
			return OID;
		}

		public override ASN1Object[] getAttributeValues()
		{
			return new ASN1Object[]{new ASN1OctetString(id)};
		}
		
		[JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("id:").ToString());
			// Tools.toHex prints the bytes as hex, indented one tab deeper.
			Tools.toHex(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString(), id);
		}
	}
}
