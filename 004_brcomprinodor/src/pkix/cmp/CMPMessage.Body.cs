namespace br.com.prinodor.pkix.cmp
{
	public abstract partial class CMPMessage
	{
		/// <summary>
		/// Starts the class registry empty (register() fills it) and names each type code by its
		/// PKIBody field name.
		/// </summary>
		static CMPMessage()
		{
			messageTypes = new java.util.HashMap();
			typeNames = new java.util.HashMap();
			System.String[] names = { "ir", "ip", "cr", "cp", "p10cr", "popdecc", "popdecr", "kur", "kup", "krr", "krp", "rr", "rp", "ccr", "ccp", "ckuann", "cann", "rann", "crlann", "pkiconf", "nested", "genm", "genp", "error", "certConf" };
			for (int i = 0; i < names.Length; i++)
				typeNames.put(new java.lang.Integer(i), names[i]);
		}
		
		/// <summary>Builds the ASN.1 body of this message type.</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(CMPProviderConfiguration providerConf);
		
		/// <summary>Reads this message's fields from the decoded ASN.1 body.</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, CMPProviderConfiguration providerConf);
	}
}
