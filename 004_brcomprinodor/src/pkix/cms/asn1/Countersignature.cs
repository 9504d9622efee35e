namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary> Classe que representa o Countersignature da definição do CMS:
	/// 
	/// <pre>
	///     Countersignature ::= SignerInfo
	/// </pre>
	/// 
	/// Segundo este ASN.1, a estrutura fica:
	/// 
	/// <p style="text-align:center;"><img src="doc-files/SignerInfo.gif" alt="estrutura do
	/// SignerInfo"/>
	/// </p>
	/// 
	/// </summary>
	/// <version>$Revision: 1.1.1.1 $ $Date: 2007/04/24 21:50:25 $
	/// 
	/// </version>
	/// <see> SignerInfo
	/// </see>
	public class Countersignature:SignerInfo
	{
		/// <summary> Invoca o método visit no visitor informado, passando como
		/// parâmetro o objeto em questão.
		/// 
		/// </summary>
		/// <param name="visitor">Visitor para tratar o ASN.1 CryptographicMessageSyntax.
		/// </param>
		/// <exception cref="VisitorException">Exceção retornada pelo visitor informado durante seu processamento.
		/// 
		/// </exception>
		/// <version>$Revision: 1.1.1.1 $ $Date: 2007/04/24 21:50:25 $
		/// </version>
		/// <see> CryptographicMessageSyntaxVisitor#visit(Countersignature)
		/// </see>
		public override void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// Countersignature has the same structure as SignerInfo; overriding accept is what
			// lets a visitor handle the two differently.
			visitor.visit(this);
		}
	}
}
