using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkcs.pkcs8.asn1;
using br.com.prinodor.pkcs.pkcs12.asn1;
namespace br.com.prinodor.pkcs.pkcs12.asn1
{
	/// <summary>
	/// <code>
	/// TITLE	:	Seqüência KeyBag
	/// DESCRIPTION :	Representa a ASN.1 abaixo:
	/// KeyBag ::= PrivateKeyInfo -
	/// </code>
	/// </summary>
	public class KeyBag:PrivateKeyInfo
	{
		/// <summary>
		/// Chama o método do visitor que trabalha com objetos
		/// {@link KeyBag}
		/// </summary>
		/// <param name="visitor">Visitor</param>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKCS12Visitor visitor)
		{
			// Overridden so visitors see a KeyBag and not the PrivateKeyInfo it inherits its
			// encoding from.
			visitor.visit(this);
		}
	}
}
