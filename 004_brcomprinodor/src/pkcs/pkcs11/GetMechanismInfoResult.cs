using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Information on one mechanism of a slot, with the return value of the call.
	/// </summary>
	public class GetMechanismInfoResult : java.io.Serializable
	{
		private MechanismInformation info;
		private ReturnValue result;

		public GetMechanismInfoResult(MechanismInformation info, ReturnValue result)
		{
			this.info = info;
			this.result = result;
		}

		public virtual MechanismInformation getInfo()
		{
			return info;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[GetMechanismInfoResult").append(" info:").append((object) info).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetMechanismInfoResult
} //namespace br.com.prinodor.pkcs.pkcs11
