using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	/// <summary>Classe que representa uma ASN.1:
	/// <code> TeletexCommonName ::= TeletexString（SIZE（1.. ub-common-name））</code>
	/// </summary>
	public class TeletexCommonName : ASN1TeletexString
	{
		/// <summary>Cria uma nova instancia.
		/// </summary>
		public TeletexCommonName() { }

		/// <summary>Cria uma nova instancia com o valor especificado e
		/// verifica validade conforme ASN.1.
		/// </summary>
		/// <param name="text">texto
		/// </param>
		public TeletexCommonName(string text) : base(text) { }

		/// <summary>
		/// This is double dispatch: the visitor overload for this type is the one called. The size
		/// limit given in the summary is not checked in this class.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor) { visitor.visit(this); }
	}
}
