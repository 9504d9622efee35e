/*
 * Confirmation message (pkiconf) with an empty body. getBody builds an empty PKIConfirmContent,
 * decodeBody only checks its argument because there is nothing to read, and bodyToString writes
 * nothing.
 */
namespace br.com.prinodor.pkix.cmp
{
	
	public class CMPConfirmMessage : CMPMessage
	{
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.pkix.cmp.asn1.PKIBody body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			br.com.prinodor.pkix.cmp.asn1.PKIConfirmContent content = new br.com.prinodor.pkix.cmp.asn1.PKIConfirmContent();
			// The body returned is whatever setPkiconf returns after the empty content is
			// attached.
			return body.setPkiconf(content);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, CMPProviderConfiguration providerConf)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
			}
		}
		
		public CMPConfirmMessage() : base(CONFIRM_MESSAGE)
		{
		}
		
		public override void  bodyToString(global::java.lang.StringBuffer sb, global::System.String tab)
		{
		}
	}
}
