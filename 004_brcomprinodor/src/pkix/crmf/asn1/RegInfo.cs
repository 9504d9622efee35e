using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;

namespace br.com.prinodor.pkix.crmf.asn1
{
	/// <summary> API para manipulação do Elemento RegInfo definido como : <p />
	/// 
	/// RegInfo ::= SEQUENCE SIZE (1..MAX) OF AttributeTypeAndValue  <p />
	/// 
	/// </summary>
	
	public partial class RegInfo:ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static RegInfo()
		{
			new br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue()._fillTagMap(_map, 0);
		}

		/// <summary> Construtor para a classe RegInfo. Inicializa o estado da classe. </summary>
		
		public RegInfo():base(_map)
		{
		}
		
		/// <summary> Método para obtenção de um elemento da sequência. Os valores possíveis são:
		/// AttributeTypeAndValue. Quando a sequência estiver vazia lance uma NoSuchElementException<p />
		/// O valor 0 deve ser utilizado para obter o primeiro elemento da sequência.  <p />
		/// 
		/// </summary>
		/// <param name="pos">
		/// 	posição na sequencia a qual se quer obter o elemento
		/// </param>
		/// <returns> o valor na posição pos da sequência
		/// 
		/// </returns>
		/// <seealso cref="AttributeTypeAndValue">
		/// </seealso>
		
		public virtual br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue get(int pos)
		{
			// pos starts at 0; the cast relies on only AttributeTypeAndValue values being stored.
			return (br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue) get_Object(pos);
		}
		
		/// <summary> Adiciona um elemento no final da sequência.<p />
		/// 
		/// </summary>
		/// <param name="value">
		/// 	O valor desejado para o elemento. AttributeTypeAndValue deve ser usado <p />
		/// </param>
		/// <returns> a sequência na qual foi adicionado o elemento. </returns>
		
		
		public virtual RegInfo add(br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue value)
		{
			// Appends at the end. RegInfo needs at least one element to satisfy SIZE (1..MAX).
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
		/// 	posição na qual se quer inserir o elemento na sequência. Os tipos de dados aceitos são: AttributeTypeAndValue
		/// </param>
		/// <param name="value">
		/// 	valor que se quer inserir na posição desejada<p />
		/// </param>
		/// <returns> a sequencia com o elemento inserido. </returns>
		
		
		public virtual RegInfo insert(int pos, br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue value)
		{
			// With n elements, pos may range from 0 to n; for example, with 2 elements the valid
			// positions are 0, 1 and 2.
			insert_Object(pos, value);
			return this;
		}
		
		
		/// <summary> Retorna a posição do elemento na sequência.
		/// 
		/// </summary>
		/// <param name="value">
		/// 	valor que se quer descobrir a posição. Os tipos de dados aceitos são: AttributeTypeAndValue
		/// </param>
		/// <returns> a posição
		/// 
		/// </returns>
		/// <exception cref="NoSuchElementException">
		/// 	caso o elemento não seja encontrado na lista
		/// </exception>
		
		public virtual int indexOf(br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue value)
		{
			return indexOf_Object(value);
		}
		
		/// <summary> Remove o elemento da sequência.<p />
		/// Se o elemento não for encontrado não causa erros.
		/// 
		/// </summary>
		/// <param name="value">
		/// 	valor que se quer remover. Os tipos de dados aceitos são: AttributeTypeAndValue.
		/// </param>
		/// <returns> a sequencia com o elemento removido.
		/// 
		/// </returns>
		
		public virtual RegInfo remove(br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue value)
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
		
		public virtual RegInfo remove(int pos)
		{
			// Removing the last element leaves RegInfo below the schema minimum of 1.
			remove_Object(pos);
			return this;
		}
		/// <remarks> Visitor para RegInfo
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		public virtual void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
