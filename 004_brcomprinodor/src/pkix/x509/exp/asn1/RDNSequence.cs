namespace br.com.prinodor.pkix.x509.exp.asn1{
    using global::com.ms.vjsharp.cor;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;

    /// <summary>
    /// Classe que implementa a estrutura RDNSequence.
    /// </summary><remarks>
    /// Classe que implementa a estrutura RDNSequence.
    /// </remarks>
    public partial class RDNSequence : ASN1SequenceOf
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static RDNSequence()
        {
        	new RelativeDistinguishedName()._fillTagMap(_map, 0);
        }

        /// <summary>
        /// _map, defined in this partial class, configures the element type of the list.
        /// </summary>
        public RDNSequence():base(_map)
        {
        }

        /// <summary>
        /// Obtem o item na dada posicao da lista
        /// </summary><remarks>
        /// Obtem o item na dada posicao da lista
        /// </remarks>
        public virtual RelativeDistinguishedName get(int pos)
        {
            // The cast assumes every element is a RelativeDistinguishedName. This holds when
            // elements are added through add and insert.
            return (RelativeDistinguishedName) (this.get_Object(pos));
        }

        /// <summary>
        /// Adiciona um RelativeDistinguishedName na ultima posicao da lista
        /// </summary><remarks>
        /// Adiciona um RelativeDistinguishedName na ultima posicao da lista
        /// </remarks>
        public virtual RDNSequence add(RelativeDistinguishedName value_Renamed)
        {
            // add and insert do no null check, so a null element can enter the sequence.
            this.add_Object(value_Renamed);
            return this;
        }

        /// <summary>
        /// Insere um RelativeDistinguishedName na posicao passada
        /// </summary><remarks>
        /// Insere um RelativeDistinguishedName na posicao passada
        /// </remarks>
        public virtual RDNSequence insert(int pos, RelativeDistinguishedName value_Renamed)
        {
            // The position is passed on unchanged, so range checking is left to insert_Object.
            this.insert_Object(pos, value_Renamed);
            return this;
        }

        /// <summary>
        /// Obtem a posicao do RelativeDistinguishedName procurado.
        /// </summary><remarks>
        /// Obtem a posicao do RelativeDistinguishedName procurado.
        /// </remarks>
        public virtual int indexOf(RelativeDistinguishedName value_Renamed)
        {
            return this.indexOf_Object(value_Renamed);
        }

        /// <summary>
        /// Remove o RelativeDistinguishedName passado da lista.
        /// </summary><remarks>
        /// Remove o RelativeDistinguishedName passado da lista.
        /// </remarks>
        public virtual RDNSequence remove(RelativeDistinguishedName value_Renamed)
        {
            // Removal by value depends on the equality used by remove_Object.
            this.remove_Object(value_Renamed);
            return this;
        }

        /// <summary>
        /// Remove o RelativeDistinguishedName da lista que esta na posicao passada
        /// </summary><remarks>
        /// Remove o RelativeDistinguishedName da lista que esta na posicao passada
        /// </remarks>
        public virtual RDNSequence remove(int pos)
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
