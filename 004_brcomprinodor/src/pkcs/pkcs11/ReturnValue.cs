using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_RV code a library call returned; 0 (CKR_OK) is success.
	/// </summary>
	public class ReturnValue : java.io.Serializable
	{
		private long value;

		public ReturnValue(long value)
		{
			this.value = value;
		}

		public virtual long getValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			return (o is ReturnValue) && ((ReturnValue) o).value == value;
		}

		public override int GetHashCode()
		{
			// The low 32 bits, consistent with Equals on the full value.
			return (int) value;
		}

		public override System.String ToString()
		{
			// Printed in hex without padding: 0x101 gives "[ReturnValue value:0x101]".
			return new java.lang.StringBuffer().append("[ReturnValue value:0x").append(java.lang.Long.toHexString(value)).append("]").ToString();
		}
	} //class ReturnValue
} //namespace br.com.prinodor.pkcs.pkcs11
