namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	/// <summary>
	/// CMP status codes; statusDescription holds a text for each code. A class, since C#
	/// interfaces cannot hold fields on .NET Framework.
	/// </summary>
	public abstract class CMPStatus
	{
		public static readonly int STATUS_ACCEPTED = 0;
		public static readonly int STATUS_GRANTED_WITH_MODS = 1;
		public static readonly int STATUS_REJECTION = 2;
		public static readonly int STATUS_WAITING = 3;
		public static readonly int STATUS_REVOCATION_WARNING = 4;
		public static readonly int STATUS_REVOCATION_NOTIFICATION = 5;
		public static readonly int STATUS_KEY_UPDATE_WARNING = 6;
		/// <summary>
		/// Descriptions of the status codes above.
		/// </summary>
		public static readonly System.String[] statusDescription = {"accepted", "granted with mods", "rejection", "waiting", "revocation warning", "revocation notification", "key update warning"};
	}
}
