namespace br.com.prinodor.misc
{
	/// <summary>Name of the log category shared by the library's certificate classes.</summary>
	public class LogSettings
	{
		private LogSettings()
		{
		}

		public static string getLogName()
		{
			return "br.com.prinodor";
		}
	}
}
