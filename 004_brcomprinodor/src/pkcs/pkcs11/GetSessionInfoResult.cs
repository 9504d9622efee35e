/*
 * Pairs the session information a query produced with the return code of that query. Both are
 * stored as passed, with no null check, and never change afterwards.
 */
using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Session information, with the return value of the call.
	/// </summary>
	public class GetSessionInfoResult : java.io.Serializable
	{
		private SessionInformation info;
		private ReturnValue result;

		public GetSessionInfoResult(SessionInformation info, ReturnValue result)
		{
			this.info = info;
			this.result = result;
		}

		public virtual SessionInformation getInfo()
		{
			return info;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			// Nested values print through their own ToString, so the info shows its slot, state,
			// flags and device error inline.
			return new java.lang.StringBuffer().append("[GetSessionInfoResult").append(" info:").append((object) info).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetSessionInfoResult
} //namespace br.com.prinodor.pkcs.pkcs11
