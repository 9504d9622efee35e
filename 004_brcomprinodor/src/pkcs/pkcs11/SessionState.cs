using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_STATE of a session (CKS_RO_PUBLIC_SESSION 0 to CKS_RW_SO_FUNCTIONS 4).
	/// </summary>
	public class SessionState : java.io.Serializable
	{
		public const int RO_PUBLIC_SESSION = 0;
		public const int RO_USER_FUNCTIONS = 1;
		public const int RW_PUBLIC_SESSION = 2;
		public const int RW_USER_FUNCTIONS = 3;
		public const int RW_SO_FUNCTIONS = 4;

		private int state;

		public SessionState(int state)
		{
			this.state = state;
		}

		public virtual int getState()
		{
			return state;
		}

		/// <summary>
		/// True when a normal user is logged in, in a read-only or read/write session.
		/// </summary>
		public virtual bool isLoggedUser()
		{
			return state == RO_USER_FUNCTIONS || state == RW_USER_FUNCTIONS;
		}

		public virtual bool isLoggedSo()
		{
			return state == RW_SO_FUNCTIONS;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[SessionState state:").append(state).append("]").ToString();
		}
	} //class SessionState
} //namespace br.com.prinodor.pkcs.pkcs11
