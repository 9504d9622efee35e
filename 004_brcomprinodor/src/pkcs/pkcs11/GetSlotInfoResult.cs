/*
 * Pairs the slot information a query produced with the return code of that query. Both are stored
 * as passed, without checks, and never change afterwards.
 */
using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Slot information, with the return value of the call.
	/// </summary>
	public class GetSlotInfoResult : java.io.Serializable
	{
		private SlotInformation info;
		private ReturnValue result;

		/// <summary>
		/// Info and result are stored independently; the constructor does not check one against the
		/// other.
		/// </summary>
		public GetSlotInfoResult(SlotInformation info, ReturnValue result)
		{
			this.info = info;
			this.result = result;
		}

		public virtual SlotInformation getInfo()
		{
			return info;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[GetSlotInfoResult").append(" info:").append((object) info).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetSlotInfoResult
} //namespace br.com.prinodor.pkcs.pkcs11
