using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Saved cryptographic operation state of a session, with the return value of the call.
	/// </summary>
	public class GetOperationStateResult : java.io.Serializable
	{
		private sbyte[] state;
		private ReturnValue result;

		public GetOperationStateResult(sbyte[] state, ReturnValue result)
		{
			this.state = state;
			this.result = result;
		}

		public virtual sbyte[] getState()
		{
			return state;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[GetOperationStateResult").append(" state:").append((object) state).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetOperationStateResult
} //namespace br.com.prinodor.pkcs.pkcs11
