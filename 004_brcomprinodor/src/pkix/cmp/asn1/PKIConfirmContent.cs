using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.cmp.asn1 {
	/// <summary> Esta classe implementa a estrutura padrão PKIConfirmContent.
	/// Seu objetivo é municiar a aplicação de uma forma confiável e transparente
	/// de tratar este tipo de PKIXCMP.
	/// 
	/// </summary>
	public class PKIConfirmContent:ASN1Null {

		/// <summary> 
		/// Método de aceitação do Visitor (para a análise sintática de mensagens)
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIXCMPVisitor visitor)
		{
			// Calls the visit overload that takes a PKIConfirmContent; the NULL value has no
			// content to walk.
			visitor.visit(this);
		}
	}
}
