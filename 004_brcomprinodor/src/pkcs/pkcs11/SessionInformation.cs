/*
 * Groups what a session query reports, namely its slot, state, flags and a device-specific error
 * code, into one object. The constructor sets these values once and getters read them.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_SESSION_INFO of a session: its slot, state, flags and device error code.
	/// </summary>
	public class SessionInformation : java.io.Serializable
	{
		private SlotId slotId;
		private SessionState state;
		private SessionInformationFlags flags;
		private long deviceError;

		public SessionInformation(SlotId slotId, SessionState state, SessionInformationFlags flags, long deviceError)
		{
			this.slotId = slotId;
			this.state = state;
			this.flags = flags;
			this.deviceError = deviceError;
		}

		public virtual SlotId getSlotId()
		{
			return slotId;
		}

		public virtual SessionState getState()
		{
			return state;
		}

		public virtual SessionInformationFlags getFlags()
		{
			return flags;
		}

		/// <summary>
		/// The raw deviceError value is passed through without interpretation.
		/// </summary>
		public virtual long getDeviceErrorCode()
		{
			return deviceError;
		}

		public override System.String ToString()
		{
			// Each part prints through its own ToString, so a logged-in read/write user session
			// shows state:[SessionState state:3].
			return new java.lang.StringBuffer().append("[SessionInformation slotId:").append((object) slotId).append(" state:").append((object) state).append(" flags:").append((object) flags).append(" deviceError:").append(deviceError).append("]").ToString();
		}
	} //class SessionInformation
} //namespace br.com.prinodor.pkcs.pkcs11
