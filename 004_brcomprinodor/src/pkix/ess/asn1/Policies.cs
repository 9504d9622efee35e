namespace br.com.prinodor.pkix.ess.asn1
{
	/*
	* Policies ::= SEQUENCE OF PolicyInformation
	*/
	public partial class Policies:br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static Policies()
		{
			new br.com.prinodor.pkix.x509.imp.asn1.PolicyInformation()._fillTagMap(_map, 0);
		}

		/**
		* Constroi uma instancia de <tt>Policies</tt> sem elementos em sua sequencia.
		*/
		public Policies():base(_map)
		{
		}
		
		/**
		* Retorna o elemento da sequencia, na posicao <tt>pos</tt>, especificada como parametro.
		*
		* @param pos posicao da sequencia.
		* @return o elemento presente na posicao <tt>pos</tt> da sequencia.
		*/
		public  virtual br.com.prinodor.pkix.x509.imp.asn1.PolicyInformation get(int pos)
		{
			// The cast relies on the element map given to the base constructor producing
			// PolicyInformation; an element of any other type added through the base class would
			// fail here with an InvalidCastException.
			return (br.com.prinodor.pkix.x509.imp.asn1.PolicyInformation) get_Object(pos);
		}
		
		
		/**
		* Adiciona o elemento especificado como parametro no final da sequencia.
		*
		* @param value PolicyInformation a ser adicionado.
		* @return a propria instancia de <tt>Policies</tt>.
		*/
		public virtual Policies add(br.com.prinodor.pkix.x509.imp.asn1.PolicyInformation value)
		{
			// Returns this so calls can be chained, for example policies.add(a).add(b), which
			// appends a then b in that order.
			add_Object(value);
			return this;
		}
		
		
		/**
		* Adiciona o elemento especificado como parametro na posicao <tt>pos</tt> da sequencia.
		*
		* @param value o elemento a ser adicionado.
		* @param pos posicao onde o elemento sera adicionado.
		* @return a propria instancia de <tt>Policies</tt>.
		*/
		public virtual Policies insert(int pos, br.com.prinodor.pkix.x509.imp.asn1.PolicyInformation value)
		{
			// Elements at pos and after shift one place to the right; inserting at size() behaves
			// like add.
			insert_Object(pos, value);
			return this;
		}
		
		
		/**
		* Retorna a indice da primeira ocorrencia do elemento especificado como parametro dentro da sequencia.
		*
		* @param value o elemento sobre a qual sera localizado a posicao.
		* @return a posicao do elemento, -1 caso contrario.
		*/
		public virtual int indexOf(br.com.prinodor.pkix.x509.imp.asn1.PolicyInformation value)
		{
			// Only the first match is reported when the same PolicyInformation appears more than
			// once; the result is -1 when it is absent.
			return indexOf_Object(value);
		}
		
		
		/**
		* Retira da sequencia o elemento especificado como parametro caso ele
		* exista.
		*
		* @param value o elemento que sera retirado.
		* @return a propria instancia de <tt>Policies</tt>.
		*/
		public virtual Policies remove(br.com.prinodor.pkix.x509.imp.asn1.PolicyInformation value)
		{
			// Removes a single occurrence when it exists; nothing changes when the value is
			// absent, and the instance is still returned.
			remove_Object(value);
			return this;
		}
		
		
		/**
		* Retira da sequencia o elemento na posicao <tt>pos</tt>.
		*
		* @param pos posicao onde o atributo sera retirado.
		* @return a propria instancia de <tt>Policies</tt>.
		* @throws IndexOutOfBoundsException caso <tt>pos < 0 || pos >= size()</tt>.
		*/
		public virtual Policies remove(int pos)
		{
			// Later elements shift one place to the left, so indexes already obtained for them
			// become off by one.
			remove_Object(pos);
			return this;
		}
		/**
		* Invoca o metodo visit do visitor passado como parametro.
		* Este metodo insere um elemento em <tt>visitor</tt> com `this' como parametro.
		*
		* @param visitor o visitor que ira processar este objeto ASN.1.
		* @throws VisitorException caso ocorra um erro interno em <tt>visitor</tt>.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			// Dispatches to the visitor overload for Policies, so visitors can tell this list
			// apart from other sequence-of types.
			visitor.visit(this);
		}
	}
}
