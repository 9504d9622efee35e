using System;


namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary> Classe que representa o Digest da definição do CMS:
	/// 
	/// <pre>
	///     Digest ::= OCTET STRING
	/// </pre>
	/// 
	/// :
	/// 
	/// <p style="text-align:center;"><img src="doc-files/DigestType.gif" alt="estrutura do
	/// DigestType"/>
	/// </p>
	/// 
	/// </summary>
	/// <version>$Revision: 1.1.1.1 $ $Date: 2007/04/24 21:50:25 $
	/// 
	/// </version>
	/// <see> br.com.prinodor.asn1.ASN1OctetString
	/// </see>
	public class Digest:br.com.prinodor.asn1.ASN1OctetString
	{
		
		/// <summary> Cria um instancia desta classe.</summary>
		public Digest() : base()
		{
		}
		
		/// <summary> Cria um instancia desta classe, com o valor definido em
		/// value.
		/// 
		/// </summary>
		/// <param name="value">Valor para o campo desta classe.
		/// </param>
		public Digest(System.SByte[] value) : base(value)
		{
		}
		
		/// <summary> Cria um instancia desta classe, com o valor definido em
		/// value.
		/// 
		/// </summary>
		/// <param name="value">Valor para o campo desta classe.
		/// </param>
		public Digest(br.com.prinodor.asn1.ByteSource value) : base(value)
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
		public Digest(br.com.prinodor.asn1.ASN1Object @object) : base(@object)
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
		/// <see> CryptographicMessageSyntaxVisitor#visit(Digest)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// Digest is an OCTET STRING that carries a digest value; this override makes visitors
			// see it as Digest rather than as a plain octet string, which is the only behaviour it
			// adds.
			visitor.visit(this);
		}
	}
}
