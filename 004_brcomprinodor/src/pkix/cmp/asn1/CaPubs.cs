using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 CAPubs.
     * 
     * @version 1.0
     */
    public partial class CaPubs : ASN1SequenceOf {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static CaPubs()
        {
        	new CMPCertificate()._fillTagMap(_map, 0);
        }


        /**
         * Construtor. Cria uma instância da classe
         */
        public CaPubs() : base(_map) {
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#get
         * 
         * @param pos a posição do elemento a ser recuperado.
         * 
         * @return o elemento da SEQUENCE OF na posição informada.
         */
        public virtual CMPCertificate get(int pos) {
            // The cast depends on only CMPCertificate elements having been added.
            return ((CMPCertificate) get_Object(pos));
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#add
         * 
         * @param value o elemento a ser adicionado no final da SEQUENCE OF.
         * 
         * @return esta instância do objeto.
         */
        public virtual CaPubs add(CMPCertificate value) {
            // Appends at the end and returns this.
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
        public virtual CaPubs insert(int pos, CMPCertificate value) {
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
            return indexOf_Object(value);
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#remove(br.com.prinodor.asn1.ASN1Object)
         * 
         * @param value o elemento a ser removido da SEQUENCE OF.
         * 
         * @return esta instância do objeto.
         */
        public virtual CaPubs remove(CMPCertificate value) {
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
        public virtual CaPubs remove(int pos) {
            remove_Object(pos);
            return this;
        }

        /// <summary>
        /// Dispatches as CaPubs, which has the same shape as CaCerts but is a distinct type to the
        /// visitor.
        /// </summary>
        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
