using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Number of handles a findObjects call wrote into the caller's array, with its return value.
	/// </summary>
	public class FindObjectsResult : java.io.Serializable
	{
		private int numObjects;
		private ReturnValue result;

		public FindObjectsResult(int numObjects, ReturnValue result)
		{
			this.numObjects = numObjects;
			this.result = result;
		}

		public virtual int getNumObjects()
		{
			return numObjects;
		}

		public virtual ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[FindObjectsResult").append(" numObjects:").append((object) numObjects).append(" result:").append((object) result).append("]").ToString();
		}
	} //class FindObjectsResult
} //namespace br.com.prinodor.pkcs.pkcs11
