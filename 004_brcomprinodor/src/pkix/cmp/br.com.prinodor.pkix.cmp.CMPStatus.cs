namespace br.com.prinodor.pkix.cmp
{
	using System;
	
	/// <summary>
	/// CMP status codes; statusDescription holds a text for each code.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CMPStatus
	{
		public static readonly int STATUS_ACCEPTED;
		public static readonly int STATUS_GRANTED_WITH_MODS;
		public static readonly int STATUS_REJECTION;
		public static readonly int STATUS_WAITING;
		public static readonly int STATUS_REVOCATION_WARNING;
		public static readonly int STATUS_REVOCATION_NOTIFICATION;
		public static readonly int STATUS_KEY_UPDATE_WARNING;
		/// <summary>
		/// Descriptions of the status codes above.
		/// </summary>
		public static readonly System.String[] statusDescription;
	}
}
