namespace br.com.prinodor.j128
{
	/// <summary>The log category of a J128 engine class, named after the class.</summary>
	public sealed class J128Logger
	{
		private J128Logger()
		{
		}

		public static org.apache.log4j.Category getLogger(System.Type type)
		{
			return org.apache.log4j.Category.getInstance(type);
		}
	}
}
