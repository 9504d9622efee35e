/*
 * Bit masks for mail flags: each system Flag carries one mask, and a Flags object keeps the set
 * system flags as bits in one int, plus a table of user flag names.
 */
namespace javax.mail
{
	public partial class Flags
	{
		private const int ANSWERED_BIT = 0x01;
		private const int DELETED_BIT = 0x02;
		private const int DRAFT_BIT = 0x04;
		private const int FLAGGED_BIT = 0x08;
		private const int RECENT_BIT = 0x10;
		private const int SEEN_BIT = 0x20;
		/// <summary>
		/// The sign bit, so the cast needs unchecked and the value is negative; it overlaps none of
		/// the six system masks.
		/// </summary>
		private const int USER_BIT = unchecked((int) 0x80000000);

		/// <summary>The system flags set, one bit each.</summary>
		private int system_flags;
		/// <summary>User flags by lower-case name; the value is the name as given.</summary>
		private global::java.util.Hashtable user_flags;

		public object Clone()
		{
			// MemberwiseClone copies system_flags but only the reference to user_flags, so the
			// clone and the original share one Hashtable.
			return MemberwiseClone();
		}

		public sealed partial class Flag
		{
			public static readonly Flag ANSWERED = new Flag(ANSWERED_BIT);
			public static readonly Flag DELETED = new Flag(DELETED_BIT);
			public static readonly Flag DRAFT = new Flag(DRAFT_BIT);
			public static readonly Flag FLAGGED = new Flag(FLAGGED_BIT);
			public static readonly Flag RECENT = new Flag(RECENT_BIT);
			public static readonly Flag SEEN = new Flag(SEEN_BIT);
			public static readonly Flag USER = new Flag(USER_BIT);

			/// <summary>
			/// One of the masks above; its value comes from the private constructor the static
			/// fields call.
			/// </summary>
			internal int bit;
		}
	}
}
