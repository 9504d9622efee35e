/*
 * Holds the two session flags, read/write and serial, as booleans the constructor sets once; no
 * setters change them afterwards.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_SESSION_INFO flags, fixed at construction.
	/// </summary>
	public class SessionInformationFlags : java.io.Serializable
	{
		private bool rwSession;
		private bool serialSession;

		public SessionInformationFlags(bool rwSession, bool serialSession)
		{
			this.rwSession = rwSession;
			this.serialSession = serialSession;
		}

		public virtual bool isRwSession()
		{
			return rwSession;
		}

		public virtual bool isSerialSession()
		{
			return serialSession;
		}

		public override System.String ToString()
		{
			// A read/write serial session prints as [SessionInformationFlags rw:true serial:true],
			// and a read-only one shows rw:false.
			return new java.lang.StringBuffer().append("[SessionInformationFlags rw:").append(rwSession).append(" serial:").append(serialSession).append("]").ToString();
		}
	} //class SessionInformationFlags
} //namespace br.com.prinodor.pkcs.pkcs11
