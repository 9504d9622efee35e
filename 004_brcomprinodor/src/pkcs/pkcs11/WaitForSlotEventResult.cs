using System;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11
{
	/**                                                                                                                    
	 *  Represents the result of satisfying a <CODE>waitForSlotEvent()</CODE> call                                                       
	 *  (call <CODE>getSlotId</CODE> to get the <CODE>Slot</CODE> which received the event,                                           
	 *   and <CODE>getResult</CODE> to get the <CODE>ReturnValue</CODE> which receives the result of the call)                        
	 *  @see Module#WaitForSlotEvent                                                                                      
	 *  @see Slot                                                                                                         
	 *  @see ReturnValue                                                                                                  
	 */
	public class WaitForSlotEventResult
		: java.io.Serializable
	{
		private br.com.prinodor.pkcs.pkcs11.SlotId id;
		private br.com.prinodor.pkcs.pkcs11.ReturnValue result;

		/**                                                                                                                         
	     *  Gets the <CODE>Slot</CODE> which received the event.                                                                          
	     *  @return the <CODE>Slot</CODE> which received the event                                                                        
	     */
		public virtual br.com.prinodor.pkcs.pkcs11.SlotId getSlotId()
		{
			return this.id;
		}

		/**                                                                                                                         
	     *  Gets the <CODE>ReturnValue</CODE> which represents the result of the call.                                                    
	     *  @return the <CODE>ReturnValue</CODE> which represents the result of the call                                                  
	     */
		public virtual br.com.prinodor.pkcs.pkcs11.ReturnValue getResult()
		{
			return this.result;
		}

        /// <summary>
        /// Neither argument is checked, so either getter may return null.
        /// </summary>
        public WaitForSlotEventResult(br.com.prinodor.pkcs.pkcs11.SlotId id, br.com.prinodor.pkcs.pkcs11.ReturnValue result)
		{
			this.id = id;
			this.result = result;
		}

		public override System.String ToString()
		{
			// The prefix text reads WaitForSlotEventResul; code that parses this output must match
			// it as written.
			return new java.lang.StringBuffer("[WaitForSlotEventResul slotId:").append((object)this.id).append(" result:").append((object)this.result).append("]").ToString();
		}

		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
