namespace br.com.prinodor.pkix.cmp
{
	public abstract partial class CMPInfo
	{
		/// <summary>The ASN.1 object that is the infoValue of this info.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract br.com.prinodor.asn1.ASN1Object getObject();
		
		/// <summary>Fills this info from the infoValue decoded from a message.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/DecodingException;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract void  decode(br.com.prinodor.asn1.ASN1Any value);
	}
}
