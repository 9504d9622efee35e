using java.lang;
using java.util;
namespace br.com.prinodor.pkix.cmp{
	/// <remarks>
	/// Class that represents the OrigPKIMessageVaule returned in 
	/// the CMP generalInfo montent.
	/// This class coud be used when an autority uses a message 
	/// content field in order to publish its CMP messages
	/// </remarks>
	/// <version>$Revision: 1.2 $</version>
	public class OrigPKIMessageValueCMPInfo:CMPInfo {
		/// <summary>Creates a new OrigPKIMessageValueCMPInfo object.</summary>
		/// <remarks>Creates a new OrigPKIMessageValueCMPInfo object.</remarks>
		public OrigPKIMessageValueCMPInfo() {
			// Messages are kept in insertion order and returned in that order.
			this.messages = new ArrayList();
		}
		/// <summary>Retrieves the type of the value of this info</summary>
		/// <remarks>Retrieves the type of the value of this info</remarks>
		/// <returns>OID of Type</returns>
		public override System.String getType() {
			// The type is fixed to the ORIGPKIMESSAGE identifier for every instance.
			return OID;
		}
		/// <summary>Adds a new CMP message to the Value of this InfoType</summary>
		/// <remarks>Adds a new CMP message to the Value of this InfoType</remarks>
		/// <param name="msg">New message to be added</param>
		/// <exception cref="java.lang.IllegalArgumentException">if the msg object is null</exception>
		public virtual void addMessage(CMPMessage msg) {
			if(msg == null)
				throw new IllegalArgumentException("msg cannot be null");
			messages.add(msg);
		}
		/// <summary>Retrieves all messages added to a response.</summary>
		/// <remarks>Retrieves all messages added to a response.</remarks>
		/// <returns>CMPMessage[]</returns>
		public virtual CMPMessage[] getMessages() {
			// A fresh array is returned; the message objects themselves are shared.
			CMPMessage[] messagesArray = new CMPMessage[messages.size()];
			for(int i = 0; i < messagesArray.Length; i++)
				messagesArray[i] = (CMPMessage)messages.get(i);
			return messagesArray;
		}
		/// <exception cref="java.lang.NullPointerException"/>
		public override void valueToString(StringBuffer sb, System.String tab){
			Iterator it = messages.iterator();
			while(it.hasNext()){
				CMPMessage msg = (CMPMessage)it.next();
				// Each message is indented one tab deeper than the info and followed by a newline.
				msg.toString(sb, tab + "\t");
				sb.append(('\n'));
			}
		}
		/// <summary>The messages as the PKIMessages of the info value.</summary>
		public override br.com.prinodor.asn1.ASN1Object getObject() {
			br.com.prinodor.pkix.cmp.asn1.PKIMessages pkiMessages = new br.com.prinodor.pkix.cmp.asn1.PKIMessages();
			for(int i = 0; i < messages.size(); i++)
				pkiMessages.add(((CMPMessage)messages.get(i)).getPKIMessage(new CMPProviderConfiguration()));
			return pkiMessages;
		}
		/// <summary>Replaces the messages with those of the decoded PKIMessages.</summary>
		public override void decode(br.com.prinodor.asn1.ASN1Any value) {
			br.com.prinodor.pkix.cmp.asn1.PKIMessages pkiMessages = new br.com.prinodor.pkix.cmp.asn1.PKIMessages();
			value.copyContent(pkiMessages);
			messages.clear();
			for(int i = 0; i < pkiMessages.size(); i++)
				messages.add(CMPMessage.getInstance(pkiMessages.get(i), new CMPProviderConfiguration()));
		}
		public static readonly System.String OID=br.com.prinodor.pkix.cmp.asn1.CMPOID.ORIGPKIMESSAGE;
		private List messages;
	}
}
