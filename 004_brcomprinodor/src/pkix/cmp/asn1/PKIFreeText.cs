using System;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.cmp.asn1 {
	/// <summary> Esta classe implementa a estrutura padrão PKIFreeText.
	/// Seu objetivo é permitir definir vários textos em padrão UTF-8.
	/// 
	/// </summary>
	public class PKIFreeText:ASN1SequenceOf {
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static PKIFreeText()
		{
			new br.com.prinodor.asn1.ASN1UTF8String()._fillTagMap(_map, 0);
		}

		/// <summary>
		/// The element type is fixed by _map; the methods below only place ASN1UTF8String values or
		/// null into the sequence.
		/// </summary>
		public PKIFreeText():base(_map)
        {
		}
		
        /// <summary>
        /// Devolve a string na posição informada.
        /// </summary>
        /// <param name="">pos a posição no vetor.</param>
        public virtual br.com.prinodor.asn1.ASN1UTF8String get(int pos) 
        {
            // Throws an InvalidCastException if the element at this position is not an
            // ASN1UTF8String.
            return (ASN1UTF8String) get_Object(pos);
        }
    
        /// <summary>
        /// Insere uma string no final do array.
        /// </summary>
        /// <param name="">value string com o valor a ser inserido no array.</param>
        public virtual PKIFreeText add(String value) 
        {
            // A null string is stored as a null element instead of being wrapped, so get may later
            // return null at that position.
            add_Object((value==null)?null:new ASN1UTF8String(value));
            return this;
        }
    
        /// <summary>
        /// Insere uma string em uma posição específica do array.
        /// </summary>
        /// <param name="">pos a posição no array.</param>
        /// <param name="">value string com o valor a ser inserido no array</param>
        public virtual PKIFreeText insert(int pos, String value) 
        {
            // Inserting at a position shifts the later elements one place to the right.
            insert_Object(pos, (value==null)?null:new ASN1UTF8String(value));
            return this;
        }
    
        /// <summary>
        /// Devolve a posição da string especificada.
        /// </summary>
        /// <param name="">value a string</param>
        public virtual int indexOf(ASN1UTF8String value) 
        {
            // The search is done by the base class on the ASN1UTF8String object itself, not on the
            // text it holds.
            return indexOf_Object(value);
        }

        /// <summary>
        /// Remove a string do array especificada.
        /// </summary>
        /// <param name="">value a string a ser removida.</param>
        public virtual PKIFreeText remove(ASN1UTF8String value) 
        {
            // Removes by object, while remove(int) removes by position; with a literal int
            // argument the compiler picks the overload that takes the position.
            remove_Object(value);
            return this;
        }
    
        /// <summary>
        /// Remove a string do array
        /// </summary>
        /// <param name="">pos a posição no array.</param>
        public virtual  PKIFreeText remove(int pos) 
        {
            remove_Object(pos);
            return this;
        }
    
        
        /// <summary> 
        /// Método de aceitação do Visitor (para a análise sintática de mensagens)
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIXCMPVisitor visitor) 
        {
            // Calls the visit overload that takes a PKIFreeText; each UTF-8 entry is left to the
            // visitor.
            visitor.visit(this);
        }
  }
}
