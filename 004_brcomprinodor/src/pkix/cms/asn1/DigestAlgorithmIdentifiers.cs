using System;


using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using ASN1PrototypeSelector = br.com.prinodor.asn1.ASN1PrototypeSelector;
using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
using Tag = br.com.prinodor.asn1.Tag;

namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary> Classe que representa o DigestAlgorithmIdentifiers da definição do CMS:
	/// 
	/// <pre>
	///      DigestAlgorithmIdentifiers ::= SET OF DigestAlgorithmIdentifier
	/// </pre>
	/// 
	/// Segundo este ASN.1, a estrutura fica:
	/// 
	/// <p style="text-align:center;"><img src="doc-files/DigestAlgorithmIdentifiers.gif"
	/// alt="estrutura do DigestAlgorithmIdentifiers"/>
	/// </p>
	/// 
	/// </summary>
	/// <version>$Revision: 1.4 $ $Date: 2007/07/04 20:55:59 $
	/// 
	/// </version>
	/// <seealso cref="br.com.prinodor.asn1.ASN1SetOf">
	/// </seealso>
	public partial class DigestAlgorithmIdentifiers:br.com.prinodor.asn1.ASN1SetOf
	{
		private static readonly DigestAlgorithmIdentifierSelector _selector = new DigestAlgorithmIdentifierSelector();
		/// <summary> Cria um instancia desta classe.</summary>
		public DigestAlgorithmIdentifiers(): base(_selector)
		{
		}
		
		/// <summary> Muda a definição deste método, deixando-o de acordo com o tipo que ele numera
		/// na composição da sequencia (set of...).
		/// 
		/// </summary>
		/// <param name="pos">Posição do objeto
		/// 
		/// </param>
		/// <returns> Retorna o objeto na posição indicada.
		/// 
		/// </returns>
		/// <see> br.com.prinodor.asn1.ASN1SetOf#get(int)
		/// </see>
		public virtual DigestAlgorithmIdentifier get(int pos)
		{
			// The cast holds because the selector passed to the base constructor makes every
			// decoded element a DigestAlgorithmIdentifier and add accepts only that type.
			return (DigestAlgorithmIdentifier) base.get_Object(pos);
		}
		
		
		/// <summary> Muda a definição deste método, deixando-o de acordo com o tipo que ele numera
		/// na composição da sequencia (set of...).
		/// 
		/// </summary>
		/// <param name="value">Valor para ser adicionado
		/// </param>
		/// <seealso cref="br.com.prinodor.asn1.ASN1SetOf#add(ASN1Object)">
		/// </seealso>
		public virtual DigestAlgorithmIdentifiers add(DigestAlgorithmIdentifier value)
		{
			// Returns this so several additions can be chained in one expression.
			base.add_Object(value);
			return this;
		}
		
		
		/// <summary> Muda a definição deste método, deixando-o de acordo com o tipo que ele numera
		/// na composição da sequencia (set of...).
		/// 
		/// </summary>
		/// <param name="value">Valor a ser removido.
		/// 
		/// </param>
		/// <seealso cref="br.com.prinodor.asn1.ASN1SetOf#remove(ASN1Object)">
		/// </seealso>
		public virtual DigestAlgorithmIdentifiers remove(DigestAlgorithmIdentifier value)
		{
			base.remove_Object(value);
			return this;
		}

        /// <summary>
        /// Removes by position; the int argument picks this overload over the one that removes by
        /// value.
        /// </summary>
        public virtual DigestAlgorithmIdentifiers remove(int pos)
        {
            base.remove_Object(pos);
            return this;
        }
		
		
		/// <summary> Muda a definição deste método, deixando-o de acordo com o tipo que ele numera
		/// na composição da sequencia (set of...).
		/// 
		/// </summary>
		/// <param name="value">Valor a ser procurado.
		/// 
		/// </param>
		/// <returns>A posição onde foi encontrado o valor.
		/// 
		/// </returns>
		/// <seealso cref="br.com.prinodor.asn1.ASN1SetOf#indexOf(ASN1Object)">
		/// </seealso>
		public virtual int indexOf(DigestAlgorithmIdentifier value)
		{
			// Delegates to the base lookup; the typed parameter only narrows what callers may
			// search for.
			return base.indexOf_Object(value);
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
		/// <version>$Revision: 1.4 $ $Date: 2007/07/04 20:55:59 $
		/// </version>
		/// <see> CryptographicMessageSyntaxVisitor#visit(DigestAlgorithmIdentifiers)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// Dispatches to the DigestAlgorithmIdentifiers overload of the visitor.
			visitor.visit(this);
		}

		public partial class DigestAlgorithmIdentifierSelector:ASN1PrototypeSelector
		{
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// Returns the same prototype instance for every tag, so each element of the set is
            /// treated as a DigestAlgorithmIdentifier regardless of its tag.
            /// </summary>
            public virtual ASN1Object select(Tag tag) { 
                return obj;
            }

            public virtual String getDescription() { return "DigestAlgorithmIdentifiers"; }

            /// <summary>
            /// The prototype is created once per selector and reused for every later select call.
            /// </summary>
            public DigestAlgorithmIdentifierSelector() { 
                obj = new DigestAlgorithmIdentifier();
            }
		}
	}
}
