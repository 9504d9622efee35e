/*
 * Carries whole CMP messages inside one message body. Messages are either added in order or
 * rebuilt by decodeBody. getBody encodes each one with getPKIMessage into a NestedMessageContent
 * in that same order, and bodyToString prints each one indented a tab deeper.
 */
namespace br.com.prinodor.pkix.cmp
{
	/// <summary>
	/// Nested message body (type 20): other CMP messages carried inside this one, e.g. by an RA
	/// that adds its own protection.
	/// </summary>
	public class CMPNestedMessage : CMPMessage
	{
		private global::java.util.List messages;
		
		public CMPNestedMessage() : base(NESTED_MESSAGE)
		{
			messages = new global::java.util.ArrayList();
		}
		
		public virtual void  addMessage(CMPMessage msg)
		{
			global::br.com.prinodor.debug.Debug.checkParam(msg != null, "msg cannot be null");
			messages.add(msg);
		}
		
		public virtual CMPMessage[] getMessages()
		{
			// Returns a new array on each call, so changing the array leaves the list as it is.
			CMPMessage[] rval = new CMPMessage[messages.size()];
			for (int i = 0; i < rval.Length; i++)
				rval[i] = (CMPMessage) messages.get(i);
			return rval;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.pkix.cmp.asn1.NestedMessageContent content = new br.com.prinodor.pkix.cmp.asn1.NestedMessageContent();
			for (int i = 0; i < messages.size(); i++)
				content.add(((CMPMessage) messages.get(i)).getPKIMessage(providerConf));
			return new br.com.prinodor.pkix.cmp.asn1.PKIBody().setNested(content);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, CMPProviderConfiguration providerConf)
		{
			global::br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
			br.com.prinodor.pkix.cmp.asn1.NestedMessageContent content = body.getNested();
			// Cleared first, so decoding replaces messages added earlier rather than appending to
			// them.
			messages.clear();
			for (int i = 0; i < content.size(); i++)
				messages.add(CMPMessage.getInstance(content.get(i), providerConf));
		}
		
		public override void  bodyToString(global::java.lang.StringBuffer sb, global::System.String tab)
		{
			sb.append("{\n");
			for (int i = 0; i < messages.size(); i++)
			{
				((CMPMessage) messages.get(i)).toString(sb, tab + "\t");
				sb.append('\n');
			}
			sb.append(tab + "}");
		}
	}
}
