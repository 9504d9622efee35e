using System;


using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
using ByteSource = br.com.prinodor.asn1.ByteSource;
namespace br.com.prinodor.pkix.cms.asn1
{
	
	/// <summary> Classe que representa o EncryptedContent da definição do CMS:
	/// 
	/// <pre>
	///      EncryptedContent ::= OCTET STRING
	/// </pre>
	/// 
	/// Segundo este ASN.1, a estrutura fica:
	/// 
	/// <p style="text-align:center;"><img src="doc-files/EncryptedContent.gif" alt="estrutura do
	/// EncryptedContent"/>
	/// </p>
	/// 
	/// </summary>
	/// <version>$Revision: 1.1.1.1 $ $Date: 2007/04/24 21:50:25 $
	/// 
	/// </version>
	/// <see> br.com.prinodor.asn1.ASN1OctetString
	/// </see>
	public class EncryptedContent:ASN1OctetString
	{
		/// <summary> Cria um instancia desta classe.</summary>
		public EncryptedContent():base()
		{
		}
		
		/// <summary> Cria um instancia desta classe, com o valor definido em
		/// value.
		/// 
		/// </summary>
		/// <param name="value">Valor para o campo desta classe.
		/// </param>
		public EncryptedContent(System.SByte[] value) : base(value)
		{
		}
		
		/// <summary> Cria um instancia desta classe, com o valor definido em
		/// value.
		/// 
		/// </summary>
		/// <param name="value">Valor para o campo desta classe.
		/// </param>
		public EncryptedContent(ByteSource value) : base(value)
		{
		}
		
		/// <summary> Cria um instancia desta classe como valor definido no
		/// ASN1Object.
		/// 
		/// </summary>
		/// <param name="object">Valor para o campo desta classe.
		/// </param>
		/// <exception cref="EncodingException">Lançada quando ocorre problema de codificação.
		/// </exception>
		public EncryptedContent(ASN1Object @object) : base(@object)
		{
		}
		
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
		/// <see> CryptographicMessageSyntaxVisitor#visit(EncryptedContent)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// EncryptedContent is an OCTET STRING with no behaviour of its own; this override
			// exists only so a visitor receives it as EncryptedContent, separate from Digest and
			// plain octet strings.
			visitor.visit(this);
		}
	}
}
