using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 SMIMECapabilities. Para maiores
     * informações consultar a RFC 2633.
     * 
     * @version 1.0
     */
    public partial class SMIMECapabilities : ASN1SequenceOf {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

        static SMIMECapabilities()
        {
        	new SMIMECapability()._fillTagMap(_map, 0);
        }


        /**
         * Construtor. Cria uma instância da classe
         */
        public SMIMECapabilities() : base(_map) {
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#get
         * 
         * @param pos a posição do elemento a ser recuperado.
         * 
         * @return o elemento da SEQUENCE OF na posição informada.
         */
        public virtual SMIMECapability get(int pos) {
            // The cast assumes every element is an SMIMECapability. The typed add and insert
            // methods keep it that way, so elements added by other means can make this cast fail.
            return ((SMIMECapability) get_Object(pos));
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#add
         * 
         * @param value o elemento a ser adicionado no final da SEQUENCE OF.
         * 
         * @return esta instância do objeto.
         */
        public virtual SMIMECapabilities add(SMIMECapability value) {
            // Appends at the end. Each mutator returns this, so calls can be chained.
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
        public virtual SMIMECapabilities insert(int pos, SMIMECapability value) {
            // Places value at pos and shifts later elements. The list order is the encoded order.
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
        public virtual int indexOf(SMIMECapability value) {
            // Returns the first match, or -1 when value is absent.
            return indexOf_Object(value);
        }

        /**
         * @see br.com.prinodor.asn1.ASN1SequenceOf#remove(br.com.prinodor.asn1.ASN1Object)
         * 
         * @param value o elemento a ser removido da SEQUENCE OF.
         * 
         * @return esta instância do objeto.
         */
        public virtual SMIMECapabilities remove(SMIMECapability value) {
            // Removes by value. If the element is not present, the result depends on
            // remove_Object.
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
        public virtual SMIMECapabilities remove(int pos) {
            // Removes by position, which shifts later elements down by one.
            remove_Object(pos);
            return this;
        }

        /// <summary>
        /// Dispatches as SMIMECapabilities rather than as a plain SEQUENCE OF.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
