/*
 * Holds a fixed snapshot of a token's four text fields, its flag set, session and PIN-length
 * counts, memory figures, two versions and a time, and prints them as an indented, multi-line
 * block. All eighteen values arrive through the single constructor and are only read back through
 * getters, so an instance never changes its own fields after it is built. ToString starts printing
 * with an empty indent. toString(sb, tab) appends to a shared buffer so that an enclosing object
 * can nest this block, and in turn it nests the TokenInformationFlags block one level deeper. The
 * class is marked java.io.Serializable and offers a public shallow copy.
 */
using System;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11
{
	public class TokenInformation
		: java.io.Serializable
	{
		/// <summary>
		/// The four text fields are printed exactly as they are given. Nothing here checks them, so
		/// a null one shows as the text null in toString.
		/// </summary>
		private string label;
		private string manufacterID;
		private string model;
		private string serialNumber;
		/// <summary>
		/// May be null; toString checks for that and prints null instead of calling into it.
		/// </summary>
		private br.com.prinodor.pkcs.pkcs11.TokenInformationFlags flags;
		/// <summary>
		/// Session counts and memory figures are kept as long, and maxPinLen and minPinLen as int.
		/// No value is range-checked or compared with another, so a count above its maximum, or a
		/// minimum above its maximum, is stored as passed.
		/// </summary>
		private long maxSessionCount;
		private long sessionCount;
		private long maxReadWriteSessionCount;
		private long readWriteSessionCount;
		private int maxPinLen;
		private int minPinLen;
		private long totalPublicMemory;
		private long freePublicMemory;
		private long totalPrivateMemory;
		private long freePrivateMemory;
		/// <summary>
		/// Printed through their own string form, for example [Version 2.1] for major 2 and minor
		/// 1.
		/// </summary>
		private br.com.prinodor.pkcs.pkcs11.Version hardwareVersion;
		private br.com.prinodor.pkcs.pkcs11.Version firmwareVersion;
		/// <summary>
		/// A mutable java.util.Date. getUTCTime hands out this same object, so changes made through
		/// the returned reference are also seen by this instance.
		/// </summary>
		private java.util.Date uTCTime;

		public virtual string getLabel()
		{
			return this.label;
		}

		public virtual string getManufacterID()
		{
			return this.manufacterID;
		}

		public virtual string getModel()
		{
			return this.model;
		}

		public virtual string getSerialNumber()
		{
			return this.serialNumber;
		}

		/// <summary>
		/// Returns the stored flags object itself, possibly null, not a copy.
		/// </summary>
		public virtual br.com.prinodor.pkcs.pkcs11.TokenInformationFlags getFlags()
		{
			return this.flags;
		}

		public virtual long getMaxSessionCount()
		{
			return this.maxSessionCount;
		}

		public virtual long getSessionCount()
		{
			return this.sessionCount;
		}

		public virtual long getMaxReadWriteSessionCount()
		{
			return this.maxReadWriteSessionCount;
		}

		public virtual long getReadWriteSessionCount()
		{
			return this.readWriteSessionCount;
		}

		public virtual int getMaxPinLen()
		{
			return this.maxPinLen;
		}

		public virtual int getMinPinLen()
		{
			return this.minPinLen;
		}

		public virtual long getTotalPublicMemory()
		{
			return this.totalPublicMemory;
		}

		public virtual long getFreePublicMemory()
		{
			return this.freePublicMemory;
		}

		public virtual long getTotalPrivateMemory()
		{
			return this.totalPrivateMemory;
		}

		public virtual long getFreePrivateMemory()
		{
			return this.freePrivateMemory;
		}

		public virtual br.com.prinodor.pkcs.pkcs11.Version getHardwareVersion()
		{
			return this.hardwareVersion;
		}

		public virtual br.com.prinodor.pkcs.pkcs11.Version getFirmwareVersion()
		{
			return this.firmwareVersion;
		}

		public virtual java.util.Date getUTCTime()
		{
			return this.uTCTime;
		}

		/// <summary>
		/// Stores each argument unchanged, with no validation or copying. The reference arguments
		/// (strings, flags, versions, date) stay shared with the caller.
		/// </summary>
		public TokenInformation(string label, string manufacterID, string model, string serialNumber, br.com.prinodor.pkcs.pkcs11.TokenInformationFlags flags, long maxSessionCount, long sessionCount, long maxReadWriteSessionCount, long readWriteSessionCount, int maxPinLen, int minPinLen, long totalPublicMemory, long freePublicMemory, long totalPrivateMemory, long freePrivateMemory, br.com.prinodor.pkcs.pkcs11.Version hardwareVersion, br.com.prinodor.pkcs.pkcs11.Version firmwareVersion, java.util.Date uTCTime)
		{
			this.label = label;
			this.manufacterID = manufacterID;
			this.model = model;
			this.serialNumber = serialNumber;
			this.flags = flags;
			this.maxSessionCount = maxSessionCount;
			this.sessionCount = sessionCount;
			this.maxReadWriteSessionCount = maxReadWriteSessionCount;
			this.readWriteSessionCount = readWriteSessionCount;
			this.maxPinLen = maxPinLen;
			this.minPinLen = minPinLen;
			this.totalPublicMemory = totalPublicMemory;
			this.freePublicMemory = freePublicMemory;
			this.totalPrivateMemory = totalPrivateMemory;
			this.freePrivateMemory = freePrivateMemory;
			this.hardwareVersion = hardwareVersion;
			this.firmwareVersion = firmwareVersion;
			this.uTCTime = uTCTime;
		}

		/// <summary>
		/// Entry point for printing with an empty indent: field lines begin with two spaces and the
		/// closing ] sits at column zero.
		/// </summary>
		public override System.String ToString()
		{
			java.lang.StringBuffer b = new java.lang.StringBuffer();
			this.toString(b, "");
			return b.ToString();
		}

		/// <summary>
		/// Appends to sb instead of returning text, so that an owner can embed this block. The
		/// opening [TokenInformation gets no tab, because a caller nesting it has already written
		/// its own prefix on that line. Each field line gets tab plus two spaces, and the closing ]
		/// gets tab alone, with no trailing newline.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			string innerTab = ((new java.lang.StringBuffer(tab)).append("  ").ToString());
			sb.append("[TokenInformation\n");
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("label: ").ToString())).append(this.label).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("manufacterID: ").ToString())).append(this.manufacterID).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("model: ").ToString())).append(this.model).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("serialNumber: ").ToString())).append(this.serialNumber).append("\n").ToString());
			// When flags is present, its block begins on the same line as its label and is
			// indented one level deeper. For tab "" its fields start with four spaces and it
			// closes with two spaces and ], after which this method adds the newline.
			if (this.flags == null)
			{
				sb.append((new java.lang.StringBuffer(innerTab)).append("flags: ").append("null").append("\n").ToString());
			}
			else
			{
				sb.append((new java.lang.StringBuffer(innerTab)).append("flags: ").ToString());
				this.flags.toString(sb, innerTab);
				sb.append('\n');
			}
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("maxSessionCount: ").ToString())).append(this.maxSessionCount).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("sessionCount: ").ToString())).append(this.sessionCount).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("maxReadWriteSessionCount: ").ToString())).append(this.maxReadWriteSessionCount).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("readWriteSessionCount: ").ToString())).append(this.readWriteSessionCount).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("maxPinLen: ").ToString())).append(this.maxPinLen).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("minPinLen: ").ToString())).append(this.minPinLen).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("totalPublicMemory: ").ToString())).append(this.totalPublicMemory).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("freePublicMemory: ").ToString())).append(this.freePublicMemory).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("totalPrivateMemory: ").ToString())).append(this.totalPrivateMemory).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("freePrivateMemory: ").ToString())).append(this.freePrivateMemory).append("\n").ToString());
			// Versions and the date are appended as objects, so their string forms appear; a null
			// one shows as null.
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("hardwareVersion: ").ToString())).append(this.hardwareVersion).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("firmwareVersion: ").ToString())).append(this.firmwareVersion).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("uTCTime: ").ToString())).append(this.uTCTime).append("\n").ToString());
			sb.append((new java.lang.StringBuffer(tab)).append("]").ToString());
		}

		/// <summary>
		/// Exposes a public copy. The object returned is the shallow copy from
		/// base.MemberwiseClone, so the copy shares the flags, version and date objects with the
		/// original.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
