/*
 * Pairs the token information a query produced with the return code of that query. Both are stored
 * as passed, without checks, and never change afterwards.
 */
using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Token information, with the return value of the call.
	/// </summary>
	public class GetTokenInfoResult : java.io.Serializable
	{
		private TokenInformation info;
		private ReturnValue result;

		/// <summary>
		/// Info and result are stored independently, and nothing here checks that a non-null info
		/// goes with a successful code.
		/// </summary>
		public GetTokenInfoResult(TokenInformation info, ReturnValue result)
		{
			this.info = info;
			this.result = result;
		}

		public virtual TokenInformation getInfo()
		{
			return info;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[GetTokenInfoResult").append(" info:").append((object) info).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetTokenInfoResult
} //namespace br.com.prinodor.pkcs.pkcs11
