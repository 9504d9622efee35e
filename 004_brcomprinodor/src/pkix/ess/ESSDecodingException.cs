namespace br.com.prinodor.pkix.ess
{
	using Throwable = java.lang.Throwable;

	/// <summary>
	/// Indica erro de decodificação de uma ESS.
	/// 
	/// Esta exceção será disparada em uma operação de decodificação quando a codificação de
	/// entrada violar a estrutura esperada.
	/// </summary>
	public class ESSDecodingException : ESSException
	{
		public ESSDecodingException(string message) : base(message)
		{
		}

		/// <summary>
		/// Cause is typed as java.lang.Throwable, not System.Exception; message and cause are both
		/// handed to ESSException.
		/// </summary>
		public ESSDecodingException(string message, Throwable cause) : base(message, cause)
		{
		}

		public ESSDecodingException(Throwable cause) : base(cause)
		{
		}

		public ESSDecodingException() : base()
		{
		}
	}

}
