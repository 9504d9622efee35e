/*
 * Bundles the key size range and capability flags of one mechanism as values fixed at
 * construction. The sizes are stored as given, with no check that the minimum does not exceed the
 * maximum.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_MECHANISM_INFO of a mechanism: key size range and flags.
	/// </summary>
	public class MechanismInformation : java.io.Serializable
	{
		private int minKeySize;
		private int maxKeySize;
		private MechanismInformationFlags flags;

		public MechanismInformation(int minKeySize, int maxKeySize, MechanismInformationFlags flags)
		{
			this.minKeySize = minKeySize;
			this.maxKeySize = maxKeySize;
			this.flags = flags;
		}

		public virtual int getMinKeySize()
		{
			return minKeySize;
		}

		public virtual int getMaxKeySize()
		{
			return maxKeySize;
		}

		public virtual MechanismInformationFlags getFlags()
		{
			return flags;
		}

		public override System.String ToString()
		{
			// Flags print as the names of their set entries only, so a mechanism that can sign and
			// verify shows flags:[MechanismInformationFlags sign verify].
			return new java.lang.StringBuffer().append("[MechanismInformation minKeySize:").append(minKeySize).append(" maxKeySize:").append(maxKeySize).append(" flags:").append((object) flags).append("]").ToString();
		}
	} //class MechanismInformation
} //namespace br.com.prinodor.pkcs.pkcs11
