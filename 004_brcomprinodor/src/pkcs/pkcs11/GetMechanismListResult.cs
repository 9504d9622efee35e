using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Mechanisms a slot supports (null when the call failed), with the return value.
	/// </summary>
	public class GetMechanismListResult : java.io.Serializable
	{
		private MechanismType[] mechanisms;
		private ReturnValue result;

		public GetMechanismListResult(MechanismType[] mechanisms, ReturnValue result)
		{
			this.mechanisms = mechanisms;
			this.result = result;
		}

		/// <summary>
		/// Returns the stored array itself, not a copy.
		/// </summary>
		public virtual MechanismType[] getMechanisms()
		{
			return mechanisms;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			// The array is appended as an object, so its identity is printed, not the mechanisms.
			return new java.lang.StringBuffer().append("[GetMechanismListResult").append(" mechanisms:").append((object) mechanisms).append(" result:").append((object) result).append("]").ToString();
		}
	} //class GetMechanismListResult
} //namespace br.com.prinodor.pkcs.pkcs11
