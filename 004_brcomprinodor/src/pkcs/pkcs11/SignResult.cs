using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Signature bytes of a sign call, with its return value; the data is null when the call failed.
	/// </summary>
	public class SignResult : java.io.Serializable
	{
		private sbyte[] data;
		private ReturnValue result;

		public SignResult(sbyte[] data, ReturnValue result)
		{
			this.data = data;
			this.result = result;
		}

		public virtual sbyte[] getData()
		{
			return data;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[SignResult").append(" data:").append((object) data).append(" result:").append((object) result).append("]").ToString();
		}
	} //class SignResult
} //namespace br.com.prinodor.pkcs.pkcs11
