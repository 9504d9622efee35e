namespace br.com.prinodor.pkix.x509.exp.asn1{
    using global::com.ms.vjsharp.cor;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;

    /// <summary>
    /// Classe que implementa a estrutura RevokedCertificates.
    /// </summary><remarks>
    /// Classe que implementa a estrutura RevokedCertificates.
    /// </remarks>
    public partial class RevokedCertificates : ASN1SequenceOf
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static RevokedCertificates()
        {
        	new RevokedCertificatesElement()._fillTagMap(_map, 0);
        }

        /// <summary>
        /// _map, defined in this partial class, configures the element type of the list.
        /// </summary>
        public RevokedCertificates():base(_map)
        {
        }

        /// <summary>
        /// Obtem o item na dada posicao da lista
        /// </summary><remarks>
        /// Obtem o item na dada posicao da lista
        /// </remarks>
        public virtual RevokedCertificatesElement get(int pos)
        {
            // The cast assumes every element is a RevokedCertificatesElement.
            return (RevokedCertificatesElement) (this.get_Object(pos));
        }

        /// <summary>
        /// Adiciona um RevokedCertificatesElement na ultima posicao da lista
        /// </summary><remarks>
        /// Adiciona um RevokedCertificatesElement na ultima posicao da lista
        /// </remarks>
        public virtual RevokedCertificates add(RevokedCertificatesElement value_Renamed)
        {
            // add and insert accept null without a check.
            this.add_Object(value_Renamed);
            return this;
        }

        /// <summary>
        /// Insere um RevokedCertificatesElement na posicao passada
        /// </summary><remarks>
        /// Insere um RevokedCertificatesElement na posicao passada
        /// </remarks>
        public virtual RevokedCertificates insert(int pos, RevokedCertificatesElement value_Renamed)
        {
            // Range checking of pos is left to insert_Object.
            this.insert_Object(pos, value_Renamed);
            return this;
        }

        /// <summary>
        /// Obtem a posicao do RevokedCertificatesElement procurado.
        /// </summary><remarks>
        /// Obtem a posicao do RevokedCertificatesElement procurado.
        /// </remarks>
        public virtual int indexOf(RevokedCertificatesElement value_Renamed)
        {
            // The result depends on the equality used by indexOf_Object.
            return this.indexOf_Object(value_Renamed);
        }

        /// <summary>
        /// Remove o RevokedCertificatesElement passado da lista.
        /// </summary><remarks>
        /// Remove o RevokedCertificatesElement passado da lista.
        /// </remarks>
        public virtual RevokedCertificates remove(RevokedCertificatesElement value_Renamed)
        {
            this.remove_Object(value_Renamed);
            return this;
        }

        /// <summary>
        /// Remove o RevokedCertificatesElement da lista que esta na posicao passada
        /// </summary><remarks>
        /// Remove o RevokedCertificatesElement da lista que esta na posicao passada
        /// </remarks>
        public virtual RevokedCertificates remove(int pos)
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
