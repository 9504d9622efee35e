using System;

namespace br.com.prinodor.j128
{
	public partial class License
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(License));

		/// <summary>
		/// Installs a licence issued to user. A module is granted only by a licence signed with
		/// the J128 licence key; no such licence is known to this build, so the licence is logged
		/// as not accepted and every module stays refused by checkLicense.
		/// </summary>
		public static void  addLicense(System.String user, sbyte[] license)
		{
			cat.warn("license for \"" + user + "\" not accepted (" + (license == null ? 0 : license.Length) + " bytes)");
		}
	}
}
