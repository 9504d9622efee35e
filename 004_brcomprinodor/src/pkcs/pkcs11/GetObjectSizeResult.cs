using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Size in bytes of an object on the token, with the return value of the call.
	/// </summary>
	public class GetObjectSizeResult : java.io.Serializable
	{
		private long size;
		private ReturnValue result;

		public GetObjectSizeResult(long size, ReturnValue result)
		{
			this.size = size;
			this.result = result;
		}

		public virtual long getSize()
		{
			return size;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[GetObjectSizeResult").append(" size:").append((object) size).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetObjectSizeResult
} //namespace br.com.prinodor.pkcs.pkcs11
