namespace br.com.prinodor.pkix.cmp
{
	/// <summary>
	/// The rspInfo of a certificate response: an OCTET STRING of "name?value%name?value" pairs,
	/// the same form as the CRMF name value pair registration info.
	/// </summary>
	public class CMPNameValuePairs : br.com.prinodor.pkix.crmf.NameValuePairRegInfo
	{
		public CMPNameValuePairs()
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public CMPNameValuePairs(br.com.prinodor.asn1.ASN1OctetString pairs) : base(global::com.ms.vjsharp.lang.StringImpl.createString(pairs.getByteArray()))
		{
		}
		
		/// <summary>The pairs as the OCTET STRING of the response.</summary>
		public virtual br.com.prinodor.asn1.ASN1OctetString getOctetString()
		{
			return new br.com.prinodor.asn1.ASN1OctetString(global::com.ms.vjsharp.lang.StringImpl.getBytes(getValue()));
		}
	}
}
