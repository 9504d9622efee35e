namespace br.com.prinodor.pkix.x509.exp.asn1{
	using System;
    using global::com.ms.vjsharp.cor;
	using ASN1PrintableString = br.com.prinodor.asn1.ASN1PrintableString;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;

    /// <summary>
    /// Classe que implementa a estrutura PrintableAddress.
    /// </summary><remarks>
    /// Classe que implementa a estrutura PrintableAddress.
    /// </remarks>
    public partial class PrintableAddress : ASN1SequenceOf
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static PrintableAddress()
        {
        	new ASN1PrintableString()._fillTagMap(_map, 0);
        }

        /// <summary>
        /// _map, declared elsewhere in this partial class, is passed to the base list.
        /// </summary>
        public PrintableAddress():base(_map)
        {
        }

        /// <summary>
        /// Obtem o item na dada posicao da lista
        /// </summary><remarks>
        /// Obtem o item na dada posicao da lista
        /// </remarks>
        public virtual ASN1PrintableString get(int pos)
        {
            return (ASN1PrintableString) (this.get_Object(pos));
        }

        /// <summary>
        /// Adiciona um ASN1PrintableString na ultima posicao da lista
        /// </summary><remarks>
        /// Adiciona um ASN1PrintableString na ultima posicao da lista
        /// </remarks>
        public virtual PrintableAddress add(System.String value_Renamed)
        {
            // A null string is stored as a null element rather than being rejected.
            this.add_Object((value_Renamed == null)?null:new ASN1PrintableString(value_Renamed));
            return this;
        }

        /// <summary>
        /// Insere um ASN1PrintableString na posicao passada
        /// </summary><remarks>
        /// Insere um ASN1PrintableString na posicao passada
        /// </remarks>
        public virtual PrintableAddress insert(int pos, System.String value_Renamed)
        {
            // As in add, a null string becomes a null element at pos.
            this.insert_Object(pos, (value_Renamed == null)?null:new ASN1PrintableString(value_Renamed));
            return this;
        }

        /// <summary>
        /// Obtem a posicao do ASN1PrintableString procurado.
        /// </summary><remarks>
        /// Obtem a posicao do ASN1PrintableString procurado.
        /// </remarks>
        public virtual int indexOf(ASN1PrintableString value_Renamed)
        {
            // The search depends on the equality that indexOf_Object uses for ASN1PrintableString.
            return this.indexOf_Object(value_Renamed);
        }

        /// <summary>
        /// Remove o ASN1PrintableString passado da lista.
        /// </summary><remarks>
        /// Remove o ASN1PrintableString passado da lista.
        /// </remarks>
        public virtual PrintableAddress remove(ASN1PrintableString value_Renamed)
        {
            // Only the element matched by remove_Object is removed. If nothing matches, the list
            // is left unchanged.
            this.remove_Object(value_Renamed);
            return this;
        }

        /// <summary>
        /// Remove o ASN1PrintableString da lista que esta na posicao passada
        /// </summary><remarks>
        /// Remove o ASN1PrintableString da lista que esta na posicao passada
        /// </remarks>
        public virtual PrintableAddress remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }

        /// <summary>
        /// Metodo para aceitar um visitor.
        /// </summary><remarks>
        /// Metodo para aceitar um visitor.
        /// </remarks>
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/VisitorException;"})]
        public virtual void  accept(PKIX1Explicit88Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
