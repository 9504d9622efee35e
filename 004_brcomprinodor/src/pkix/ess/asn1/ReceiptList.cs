namespace br.com.prinodor.pkix.ess.asn1
{
	/*
	* This class is part of RFC 2634 and understands a ASN.1 sequenceof GeneralNames type.
	*/
	public partial class ReceiptList:br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static ReceiptList()
		{
			new br.com.prinodor.pkix.x509.imp.asn1.GeneralNames()._fillTagMap(_map, 0);
		}

		/**
		* Constroi uma instancia de <tt>ReceiptList</tt> sem elementos em sua sequencia.
		*/
		public ReceiptList():base(_map)
		{
		}
		
		/**
		* Retorna o elemento da sequencia, na posicao <tt>pos</tt>, especificada como parametro.
		*
		* @param pos posicao da sequencia.
		* @return o elemento presente na posicao <tt>pos</tt> da sequencia.
		*/
		public  virtual br.com.prinodor.pkix.x509.imp.asn1.GeneralNames get(int pos)
		{
			// Each entry is one GeneralNames. The cast relies on the element map supplying that
			// type.
			return (br.com.prinodor.pkix.x509.imp.asn1.GeneralNames) get_Object(pos);
		}
		
		
		/**
		* Adiciona o elemento especificado como parametro no final da sequencia.
		*
		* @param value GeneralNames a ser adicionado.
		* @return a propria instancia de <tt>ReceiptList</tt>.
		*/
		public virtual ReceiptList add(br.com.prinodor.pkix.x509.imp.asn1.GeneralNames value)
		{
			// Returns this so calls can be chained; elements keep the order in which they were
			// added.
			add_Object(value);
			return this;
		}
		
		
		/**
		* Adiciona o elemento especificado como parametro na posicao <tt>pos</tt> da sequencia.
		*
		* @param value o elemento a ser adicionado.
		* @param pos posicao onde o elemento sera adicionado.
		* @return a propria instancia de <tt>ReceiptList</tt>.
		*/
		public virtual ReceiptList insert(int pos, br.com.prinodor.pkix.x509.imp.asn1.GeneralNames value)
		{
			// Elements from pos onward shift one place to the right; inserting at size() appends.
			insert_Object(pos, value);
			return this;
		}
		
		
		/**
		* Retorna a indice da primeira ocorrencia do elemento especificado como parametro dentro da sequencia.
		*
		* @param value o elemento sobre a qual sera localizado a posicao.
		* @return a posicao do elemento, -1 caso contrario.
		*/
		public virtual int indexOf(br.com.prinodor.pkix.x509.imp.asn1.GeneralNames value)
		{
			// Returns the first matching position, or -1 when the value is absent.
			return indexOf_Object(value);
		}
		
		
		/**
		* Retira da sequencia o elemento especificado como parametro caso ele
		* exista.
		*
		* @param value o elemento que sera retirado.
		* @return a propria instancia de <tt>ReceiptList</tt>.
		*/
		public virtual ReceiptList remove(br.com.prinodor.pkix.x509.imp.asn1.GeneralNames value)
		{
			// Only the first occurrence is removed; an absent value leaves the list unchanged.
			remove_Object(value);
			return this;
		}
		
		
		/**
		* Retira da sequencia o elemento na posicao <tt>pos</tt>.
		*
		* @param pos posicao onde o atributo sera retirado.
		* @return a propria instancia de <tt>ReceiptList</tt>.
		* @throws IndexOutOfBoundsException caso <tt>pos < 0 || pos >= size()</tt>.
		*/
		public virtual ReceiptList remove(int pos)
		{
			// Later positions shift one place down after removal.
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
			// Dispatches to the ReceiptList overload, which keeps it distinct from ReceiptsTo even
			// though both hold GeneralNames.
			visitor.visit(this);
		}
	}
}
