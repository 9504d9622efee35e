namespace br.com.prinodor.pkix.ess
{
	using Throwable = java.lang.Throwable;

	/// <summary>
	/// Indica erro de codificação de uma ESS.
	/// </summary>
	public class ESSEncodingException : ESSException
	{
		public ESSEncodingException(string message) : base(message)
		{
		}

		/// <summary>
		/// Here too the cause must be a java.lang.Throwable, not a System.Exception.
		/// </summary>
		public ESSEncodingException(string message, Throwable cause) : base(message, cause)
		{
		}

		public ESSEncodingException(Throwable cause) : base(cause)
		{
		}

		public ESSEncodingException() : base()
		{
		}
	}

}
