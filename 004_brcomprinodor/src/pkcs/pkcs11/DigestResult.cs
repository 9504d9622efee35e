using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Digest bytes of a digest call, with its return value.
	/// </summary>
	public class DigestResult : java.io.Serializable
	{
		private sbyte[] data;
		private ReturnValue result;

		/// <summary>
		/// The array is kept, not copied, so changes made through getData show here.
		/// </summary>
		public DigestResult(sbyte[] data, ReturnValue result)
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
			// data is appended as an object, so the array's identity is printed, not its bytes.
			return new java.lang.StringBuffer().append("[DigestResult").append(" data:").append((object) data).append(" result:").append((object) result).append("]").ToString();
		}
	} //class DigestResult
} //namespace br.com.prinodor.pkcs.pkcs11
