using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Handle of an open session. close only marks it closed; the library session is closed by
	/// CryptokiFunctions.closeSession.
	/// </summary>
	public class SessionHandle : java.io.Serializable
	{
		private long handle;
		private bool closed;

		public SessionHandle(long handle)
		{
			this.handle = handle;
		}

		public virtual long getHandle()
		{
			return handle;
		}

		public virtual bool isClosed()
		{
			return closed;
		}

		public virtual void close()
		{
			closed = true;
		}

		public override bool Equals(object o)
		{
			return (o is SessionHandle) && ((SessionHandle) o).handle == handle;
		}

		public override int GetHashCode()
		{
			return (int) handle;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[SessionHandle handle:").append(handle).append(" closed:").append(closed).append("]").ToString();
		}
	} //class SessionHandle
} //namespace br.com.prinodor.pkcs.pkcs11
