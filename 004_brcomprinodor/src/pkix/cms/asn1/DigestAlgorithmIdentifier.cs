using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary>
	/// A distinct subtype of AlgorithmIdentifier so that digest algorithm entries decode into, and
	/// are visited as, this type.
	/// </summary>
	public class DigestAlgorithmIdentifier:AlgorithmIdentifier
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
		/// <see> CryptographicMessageSyntaxVisitor#visit(DigestAlgorithmIdentifier)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// Dispatches to the DigestAlgorithmIdentifier overload of the visitor.
			visitor.visit(this);
		}
	}
}
