using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkcs.pkcs12.asn1;
using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
namespace br.com.prinodor.pkcs.pkcs12.asn1
{
	/// <summary>
	/// Classe que implementa a sequência <code>BagAttributes</code>.
	/// Esse SET OF foi feito sem construtores não-padronizados pois ele depende de um
	/// objeto que é criado externo a ele (armazenado na prorpia classe).
	/// <code>
	/// BagAttributes ::= SET OF Attribute
	///
	/// </code>
	/// 
	/// </summary>
	public partial class BagAttributes:ASN1SetOf
	{
        private static readonly AttributeSelector _selector = new AttributeSelector();
        /// <summary>
        /// The shared _selector decides which prototype is used to decode every element of the set.
        /// </summary>
        public BagAttributes()
            : base(_selector)
        {
        }

		/// <summary>
		/// Retorna um elemento da lista de elementos {@link Attribute}
		/// </summary>
		/// <param name="pos">Posição na lista</param>
		/// <returns>{@link Attribute}</returns>
		public virtual Attribute get(int pos) { return (br.com.prinodor.pkix.x509.exp.asn1.Attribute) get_Object(pos); }

		/// <summary>
		/// Adiciona um {@link Attribute} à sequência.
		/// </summary>
		/// <param name="value">{@link Attribute} a ser adicionado</param>
		/// <returns> {@link BagAttributes} adicionado</returns>
		public virtual BagAttributes add(Attribute value) { add_Object(value); return this; }

		/// <summary>
		/// Remove um {@link Attribute}.
		/// </summary>
		/// <param name="value">{@link Attribute} a ser removida</param>
		/// <returns> {@link BagAttributes} criada</returns>
		public virtual BagAttributes remove(Attribute value) { remove_Object(value); return this; }

		/// <summary>
		/// Remove um {@link Attribute} na posição determinada.
		/// </summary>
		/// <param name="pos">Posição onde deve ser removida</param>
		/// <returns>{@link BagAttributes} criada</returns>
		/// <exception cref="ArrayIndexOutOfBoundsException">Lançada caso posição seja invalida</exception>
		public virtual BagAttributes remove(int pos) { remove_Object(pos); return this; }

		/// <summary>
		/// Pesquisa a posição de um determinado {@link Attribute}.
		/// </summary>
		/// <param name="value">{@link Attribute} a ser pesquisado</param>
		/// <returns> Posição encontrada, ou -1 caso não encontrado</returns>
		public virtual int indexOf(Attribute value) { return indexOf_Object(value); }

        /// <summary>
        /// Chama o método do visitor que trabalha com objetos
        /// {@link BagAttributes}
        /// </summary>
        /// <param name="visitor">Visitor</param>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKCS12Visitor visitor)
        {
            // Dispatches to the visitor overload for BagAttributes.
            visitor.visit(this);
        }

        [JavaFlags(32), InnerAttribute][JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
        public partial class AttributeSelector : ASN1PrototypeSelector
        {
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// Every tag gets the same Attribute prototype, so all elements of the set decode as
            /// Attribute whatever their tag.
            /// </summary>
            public virtual ASN1Object select(Tag tag)
            {
                return obj;
            }

            public virtual string getDescription()
            {
                return "BagAttributes";
            }

            public AttributeSelector()
            {
                {
                    // One prototype is created per selector and reused for every call to select.
                    obj = new Attribute();
                }
            }

            [JavaFlags(4227076)][JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
	}
}
