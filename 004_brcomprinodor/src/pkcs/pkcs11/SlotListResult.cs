using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Slots the library lists (null when the call failed), with its return value.
	/// </summary>
	public class SlotListResult : java.io.Serializable
	{
		private SlotId[] slotIds;
		private ReturnValue result;

		public SlotListResult(SlotId[] slotIds, ReturnValue result)
		{
			this.slotIds = slotIds;
			this.result = result;
		}

		/// <summary>
		/// Returns the stored array itself; it is null when the list call failed, and getResult
		/// then carries the reason.
		/// </summary>
		public virtual SlotId[] getSlotIds()
		{
			return slotIds;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[SlotListResult").append(" slotIds:").append((object) slotIds).append(" result:").append((object) result).append("]").ToString();
		}
	} //class SlotListResult
} //namespace br.com.prinodor.pkcs.pkcs11
