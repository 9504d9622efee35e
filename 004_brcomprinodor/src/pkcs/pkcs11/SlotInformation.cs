/*
 * Holds the five parts of a slot's information. The constructor sets them once and they are only
 * read afterwards; ToString joins them into one bracketed line for logs.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_SLOT_INFO of a slot: description, manufacturer, flags and versions.
	/// </summary>
	public class SlotInformation : java.io.Serializable
	{
		private System.String slotDescription;
		private System.String manufacturerID;
		private SlotInformationFlags flags;
		private Version hardwareVersion;
		private Version firmwareVersion;

		/// <summary>
		/// Stores the given references as they are, with no checks: null is accepted for any part
		/// and comes back from its getter.
		/// </summary>
		public SlotInformation(System.String slotDescription, System.String manufacturerID, SlotInformationFlags flags, Version hardwareVersion, Version firmwareVersion)
		{
			this.slotDescription = slotDescription;
			this.manufacturerID = manufacturerID;
			this.flags = flags;
			this.hardwareVersion = hardwareVersion;
			this.firmwareVersion = firmwareVersion;
		}

		public virtual System.String getSlotDescription()
		{
			return slotDescription;
		}

		public virtual System.String getManufacturerID()
		{
			return manufacturerID;
		}

		public virtual SlotInformationFlags getFlags()
		{
			return flags;
		}

		public virtual Version getHardwareVersion()
		{
			return hardwareVersion;
		}

		public virtual Version getFirmwareVersion()
		{
			return firmwareVersion;
		}

		public override System.String ToString()
		{
			// The casts to object make the flags and versions go through append(Object), so each
			// prints its own ToString, or "null" when it is absent.
			return new java.lang.StringBuffer().append("[SlotInformation description:").append(slotDescription).append(" manufacturer:").append(manufacturerID).append(" flags:").append((object) flags).append(" hardware:").append((object) hardwareVersion).append(" firmware:").append((object) firmwareVersion).append("]").ToString();
		}
	} //class SlotInformation
} //namespace br.com.prinodor.pkcs.pkcs11
