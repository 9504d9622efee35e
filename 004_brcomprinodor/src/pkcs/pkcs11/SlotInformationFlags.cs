/*
 * Three yes/no facts about a slot are passed to the constructor and never changed afterwards; the
 * getters only read them, and ToString lists all three by name.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_SLOT_INFO flags, fixed at construction.
	/// </summary>
	public class SlotInformationFlags : java.io.Serializable
	{
		private bool tokenPresent;
		private bool removableDevice;
		private bool hardwareSlot;

		/// <summary>
		/// The three arguments are positional and all bool, so swapping two at a call site still
		/// compiles; keep the order token present, removable, hardware.
		/// </summary>
		public SlotInformationFlags(bool tokenPresent, bool removableDevice, bool hardwareSlot)
		{
			this.tokenPresent = tokenPresent;
			this.removableDevice = removableDevice;
			this.hardwareSlot = hardwareSlot;
		}

		public virtual bool isTokenPresent()
		{
			return tokenPresent;
		}

		public virtual bool isRemovableDevice()
		{
			return removableDevice;
		}

		public virtual bool isHardwareSlot()
		{
			return hardwareSlot;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[SlotInformationFlags tokenPresent:").append(tokenPresent).append(" removableDevice:").append(removableDevice).append(" hardwareSlot:").append(hardwareSlot).append("]").ToString();
		}
	} //class SlotInformationFlags
} //namespace br.com.prinodor.pkcs.pkcs11
