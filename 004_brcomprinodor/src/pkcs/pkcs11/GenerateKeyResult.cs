using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Handle of a generated, unwrapped or derived key, with the return value of the call.
	/// </summary>
	public class GenerateKeyResult : java.io.Serializable
	{
		private Handle keyHandle;
		private ReturnValue result;

		public GenerateKeyResult(Handle keyHandle, ReturnValue result)
		{
			this.keyHandle = keyHandle;
			this.result = result;
		}

		public virtual Handle getKeyHandle()
		{
			return keyHandle;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[GenerateKeyResult").append(" keyHandle:").append((object) keyHandle).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GenerateKeyResult
} //namespace br.com.prinodor.pkcs.pkcs11
