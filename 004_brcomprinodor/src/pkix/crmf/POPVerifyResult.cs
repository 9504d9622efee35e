/*
 * Holds the outcome of a proof-of-possession check as one of five integer codes plus an ordered
 * list of text messages, and renders both as text. addMessage returns the same instance, so calls
 * can be chained, and ToString calls toString with an empty indent.
 */
using System;
namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
	/// Result for the method that verifies if the Proof of Possession in the CertReqMsg is OK
	/// </summary>
	public class POPVerifyResult
	{
		public const int OK							            = 0;
		public const int WRONG						            = 1;
		public const int RA_VERIFIED				            = 2;
		public const int SUBSEQUENT_MESSAGE_ENCRYPTED_CERT      = 3;
		public const int SUBSEQUENT_MESSAGE_CHALLENGE           = 4;
		/// <summary>
		/// Indexed by the result code, so its order must match the constants; getResultName fails
		/// for any code outside 0 to 4.
		/// </summary>
		private static String[] resultName = new String[]
		{
			"OK", "WRONG", "RA_VERIFIED", "SUBSEQUENT_MESSAGE_ENCRYPTED_CERT", "SUBSEQUENT_MESSAGE_CHALLENGE"
		};
 
		private int result;
		private java.util.List msgs;
		
		public POPVerifyResult(int result)
		{
			this.msgs = new java.util.ArrayList();
			this.result = result;
		}

		public virtual POPVerifyResult addMessage(String msg)
		{
			msgs.add(msg);
			return this;
		}
		
		public virtual String getResultName()	
		{
			return resultName[result];
		}
		
		public virtual int getResult()
		{
			return result;
		}
		
		public virtual String[] getMessages()
		{
			String[] res = new String[msgs.size()];
			msgs.toArray(res);
			return res;
		}
		
		public virtual void toString(java.lang.StringBuffer sb, String tab)
		{
			// With no messages the output is one line, such as "[POPVerifyResult result=OK]";
			// otherwise it starts on a new line and indents each message two tabs past tab.
			if(msgs.size() == 0)
				sb.append("[POPVerifyResult result=" + getResultName() + "]");
			else
			{
				sb.append("\n" + tab + "[POPVerifyResult\n");
				sb.append(tab + "\tresult:" + getResultName() + "\n");
				sb.append(tab + "\tmessages:\n");
				for (java.util.Iterator en = msgs.iterator(); en.hasNext(); )
					sb.append(tab + "\t\t" + en.next() + "\n");
				sb.append(tab + "]");
			}
			
		}
		
		public override String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		public virtual Object MemberwiseClone()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		}
	}
}
