using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;

namespace br.com.prinodor.pkix.crmf.asn1
{
	/// <summary> API para manipulação do Elemento PubInfos definido como : <p />
	/// 
	/// PubInfos ::= SEQUENCE SIZE (1..MAX) OF SinglePubInfo  <p />
	/// 
	/// </summary>
	
	
	public partial class PubInfos:ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static PubInfos()
		{
			new SinglePubInfo()._fillTagMap(_map, 0);
		}

		/// <summary> Construtor para a classe PubInfos. Inicializa o estado da classe. </summary>
		
		public PubInfos():base(_map)
		{
		}
		
		/// <summary> Método para obtenção de um elemento da sequência. Os valores possíveis são:
		/// SinglePubInfo. Quando a sequência estiver vazia lance uma NoSuchElementException<p />
		/// O valor 0 deve ser utilizado para obter o primeiro elemento da sequência.  <p />
		/// 
		/// </summary>
		/// <param name="pos">
		/// 	posição na sequencia a qual se quer obter o elemento
		/// </param>
		/// <returns> o valor na posição pos da sequência
		/// 
		/// </returns>
		/// <seealso cref="SinglePubInfo">
		/// </seealso>
		
		virtual public SinglePubInfo get(int pos)
		{
			// pos starts at 0; the cast relies on only SinglePubInfo values being added through
			// this class.
			return (SinglePubInfo) get_Object(pos);
		}
		
		/// <summary> Adiciona um elemento no final da sequência.<p />
		/// 
		/// </summary>
		/// <param name="value">
		/// 	O valor desejado para o elemento. SinglePubInfo deve ser usado <p />
		/// </param>
		/// <returns> a sequência na qual foi adicionado o elemento. </returns>
		
		
		virtual public PubInfos add(SinglePubInfo value)
		{
			// Appends at the end. An empty PubInfos cannot satisfy SIZE (1..MAX), so add at least
			// one element before use.
			add_Object(value);
			return this;
		}
		
		/// <summary> Insere um elemento na sequência em uma determinada posição. <p />
		/// O valor da posição deve ser um valor coerente com os valores da sequência. <p />
		/// Se a sequência possui 2 elementos, mínimo e máximo, uma posição válida para inserção
		/// seria 0, 1 ou 2. 
		/// 
		/// </summary>
		/// <param name="pos">
		/// 	posição na qual se quer inserir o elemento na sequência. Os tipos de dados aceitos são: SinglePubInfo
		/// </param>
		/// <param name="value">
		/// 	valor que se quer inserir na posição desejada<p />
		/// </param>
		/// <returns> a sequencia com o elemento inserido. </returns>
		
		
		virtual public PubInfos insert(int pos, SinglePubInfo value)
		{
			// With n elements, pos may range from 0 to n; for example, with 2 elements the valid
			// positions are 0, 1 and 2, and 2 appends.
			insert_Object(pos, value);
			return this;
		}
		
		
		/// <summary> Retorna a posição do elemento na sequência.
		/// 
		/// </summary>
		/// <param name="value">
		/// 	valor que se quer descobrir a posição. Os tipos de dados aceitos são: SinglePubInfo
		/// </param>
		/// <returns> a posição
		/// 
		/// </returns>
		/// <exception cref="NoSuchElementException">
		/// 	caso o elemento não seja encontrado na lista
		/// </exception>
		
		virtual public int indexOf(SinglePubInfo value)
		{
			return indexOf_Object(value);
		}
		
		/// <summary> Remove o elemento da sequência.<p />
		/// Se o elemento não for encontrado não causa erros.
		/// 
		/// </summary>
		/// <param name="value">
		/// 	valor que se quer remover. Os tipos de dados aceitos são: SinglePubInfo.
		/// </param>
		/// <returns> a sequencia com o elemento removido.
		/// 
		/// </returns>
		
		virtual public PubInfos remove(SinglePubInfo value)
		{
			remove_Object(value);
			return this;
		}
		
		/// <summary> Remove o elemento de uma determinada posição da sequência.
		/// Se a posição não existir não causa erros.
		/// 
		/// </summary>
		/// <param name="pos">
		/// 	posição que se quer remover o item
		/// </param>
		/// <returns> a sequencia com o elemento removido.
		/// 
		/// </returns>
		
		virtual public PubInfos remove(int pos)
		{
			// Removing elements can bring the sequence below the minimum size of 1 allowed by the
			// schema.
			remove_Object(pos);
			return this;
		}
		/// <remarks> Visitor para PubInfos
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
