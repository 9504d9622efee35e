using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// General library information, with the return value of the call.
	/// </summary>
	public class GetInfoResult : java.io.Serializable
	{
		private CryptokiInformation info;
		private ReturnValue result;

		/// <summary>
		/// No check ties info to result.
		/// </summary>
		public GetInfoResult(CryptokiInformation info, ReturnValue result)
		{
			this.info = info;
			this.result = result;
		}

		public virtual CryptokiInformation getInfo()
		{
			return info;
		}

		/// <summary>
		/// Named getReturnValue here, where the other result classes use getResult.
		/// </summary>
		public virtual ReturnValue getReturnValue()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[GetInfoResult").append(" info:").append((object) info).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetInfoResult
} //namespace br.com.prinodor.pkcs.pkcs11
