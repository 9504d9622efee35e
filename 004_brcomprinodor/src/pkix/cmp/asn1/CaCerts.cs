using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 CACerts.
     * 
     * @version 1.0
     */
    public partial class CaCerts : ASN1SequenceOf {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static CaCerts()
        {
        	new CMPCertificate()._fillTagMap(_map, 0);
        }


        /**
         * Construtor. Cria uma instância da classe
         */
        public CaCerts() : base(_map) {
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#get
         * 
         * @param pos a posição do elemento a ser recuperado.
         * 
         * @return o elemento da SEQUENCE OF na posição informada.
         */
        public virtual CMPCertificate get(int pos) {
            // The cast relies on the typed mutators having added only CMPCertificate elements.
            return ((CMPCertificate) get_Object(pos));
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#add
         * 
         * @param value o elemento a ser adicionado no final da SEQUENCE OF.
         * 
         * @return esta instância do objeto.
         */
        public virtual CaCerts add(CMPCertificate value) {
            // Appends to the end of the sequence and returns this for chaining.
            add_Object(value);
            return this;
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#insert
         * 
         * @param pos a posição onde o elemento será inserido.
         * @param value o elemento a ser inserido na posição informada.
         * 
         * @return esta instância do objeto.
         */
        public virtual CaCerts insert(int pos, CMPCertificate value) {
            // Inserts at pos. The element order here is the order in which elements are encoded.
            insert_Object(pos, value);
            return this;
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#indexOf
         * 
         * @param value o elemento a ser procurado.
         * 
         * @return a primeira posição do elemento caso este exista, -1 caso
         *         contrário.
         */
        public virtual int indexOf(CMPCertificate value) {
            // Returns the first matching position, or -1 when value is absent.
            return indexOf_Object(value);
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#remove(br.com.prinodor.asn1.ASN1Object)
         * 
         * @param value o elemento a ser removido da SEQUENCE OF.
         * 
         * @return esta instância do objeto.
         */
        public virtual CaCerts remove(CMPCertificate value) {
            remove_Object(value);
            return this;
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#remove(int)
         * 
         * @param pos a posição do elemento a ser removido.
         * 
         * @return esta instância do objeto.
         */
        public virtual CaCerts remove(int pos) {
            remove_Object(pos);
            return this;
        }

        /// <summary>
        /// Dispatches as CaCerts under the CMP visitor.
        /// </summary>
        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
