namespace br.com.prinodor.pkix.ess
{
	using Throwable = java.lang.Throwable;

	/// <summary>
	/// Indica falha do ambiente.
	/// 
	/// Esta exceção será disparada quando um recurso não-controlado necessário pela ESS não estiver
	/// disponível no ambiente.
	/// </summary>
	public class ESSEnvironmentException : ESSException
	{
		public ESSEnvironmentException(string message) : base(message)
		{
		}

		/// <summary>
		/// Pass the java.lang.Throwable that reported the unavailable resource as the cause, so it
		/// travels with this exception.
		/// </summary>
		public ESSEnvironmentException(string message, Throwable cause) : base(message, cause)
		{
		}

		public ESSEnvironmentException(Throwable cause) : base(cause)
		{
		}

		public ESSEnvironmentException() : base()
		{
		}
	}

}
