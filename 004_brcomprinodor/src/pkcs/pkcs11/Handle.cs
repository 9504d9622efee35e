using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Handle of an object on the token, as the library returns it. Two handles are equal when
	/// their values are.
	/// </summary>
	public class Handle : java.io.Serializable
	{
		private long value;

		public Handle(long value)
		{
			this.value = value;
		}

		public virtual long getValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			return (o is Handle) && ((Handle) o).value == value;
		}

		public override int GetHashCode()
		{
			return (int) value;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[Handle value:").append(value).append("]").ToString();
		}
	} //class Handle
} //namespace br.com.prinodor.pkcs.pkcs11
