namespace br.com.prinodor.ssl
{
	using System;
	
	/// <summary> Esta classe provee um meio de representar excecoes relacionadas as
	/// transacoes de negociacao feita entre peers.
	/// 
	/// </summary>
	public class SSLSocketException:java.lang.Exception
	{
		/// <summary>
		/// Carries no message; use the string constructor to give detail.
		/// </summary>
		public SSLSocketException():base()
		{
		}

		/// <summary> Constroi uma <code>SSLSocketException</code>
		/// 
		/// </summary>
		/// <param name="msg">a mensagem detalhada
		/// </param>
		public SSLSocketException(System.String msg) : base(msg)
		{
		}
	}
}
