using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkcs.pkcs12.asn1;
namespace br.com.prinodor.pkcs.pkcs12.asn1
{
	/// <summary>
	/// TITLE	:	Seqüencia AuthenticatedSafe
	/// DESCRIPTION :	Classe que implementa a sequência AuthenticatedSafe.
	/// A definição ASN.1 desse elemento pode ser conferida abaixo:
	/// <PRE>
	/// AuthenticatedSafe ::= SEQUENCE OF ContentInfo
	/// </PRE>
	/// </summary>
	public partial class AuthenticatedSafe:ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static AuthenticatedSafe()
		{
			new ContentInfo()._fillTagMap(_map, 0);
		}

		/// <summary> Construtor default
		/// 
		/// </summary>
		public AuthenticatedSafe():base(_map)
		{
		}
		
		
		/// <summary> Retorna um elemento da lista de elementos {@link ContentInfo}
		/// 
		/// </summary>
		/// <param name="pos">Posição na lista
		/// </param>
		/// <returns> {@link ContentInfo}
		/// </returns>
		public virtual ContentInfo get(int pos)
		{
			// The cast assumes every element is a ContentInfo, which holds as long as elements are
			// added only through the typed methods below.
			return ((ContentInfo) get_Object(pos));
		}

		/// <summary>
		/// Adiciona um {@link ContentInfo} à sequência.
		/// </summary>
		/// <param name="value">{@link ContentInfo} a ser adicionado</param>
		/// <returns> {@link AuthenticatedSafe} adicionado
		/// </returns>
		public virtual AuthenticatedSafe add(ContentInfo value)
		{
			// Each mutator returns this so calls can be chained.
			add_Object(value);
			return this;
		}

		/// <summary>
		/// Insere um {@link ContentInfo} na posição determinada.
		/// </summary>
		/// <param name="pos">Posição onde deve ser adicionada o {@link ContentInfo}</param>
		/// <param name="value">{@link ContentInfo} a ser adicionada</param>
		/// <returns> {@link AuthenticatedSafe} criada</returns>
		/// <exception cref="ArrayIndexOutOfBoundsException">Lançada caso posição seja invalida</exception>
		public virtual AuthenticatedSafe insert(int pos, ContentInfo value)
		{
			// Positions outside the list end in ArrayIndexOutOfBoundsException from the base list.
			insert_Object(pos, value);
			return this;
		}

		/// <summary>
		/// Pesquisa a posição de um determinado {@link ContentInfo}.
		/// </summary>
		/// <param name="value">{@link ContentInfo} a ser pesquisado</param>
		/// <returns> Posição encontrada, ou -1 caso não encontrado</returns>
		public virtual int indexOf(ContentInfo value)
		{
			// Returns -1 when the element is not present.
			return indexOf_Object(value);
		}

		/// <summary> Remove um {@link ContentInfo}.
		/// 
		/// </summary>
		/// <param name="value">{@link ContentInfo} a ser removida</param>
		/// <returns> {@link AuthenticatedSafe} criada
		/// </returns>
		public virtual AuthenticatedSafe remove(ContentInfo value)
		{
			remove_Object(value);
			return this;
		}

		/// <summary>
		/// Remove um {@link ContentInfo} na posição determinada.
		/// </summary>
		/// <param name="pos">Posição onde deve ser removida</param>
		/// <returns>{@link AuthenticatedSafe} criada</returns>
		/// <exception cref="ArrayIndexOutOfBoundsException">Lançada caso posição seja
		/// invalida</exception>
		public virtual AuthenticatedSafe remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		/// <summary>
		/// Chama o método do visitor que trabalha com objetos
		/// {@link AuthenticatedSafe}
		/// </summary>
		/// <param name="visitor">Visitor</param>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKCS12Visitor visitor)
		{
			// Dispatches to the visitor overload for AuthenticatedSafe.
			visitor.visit(this);
		}
	}
}
