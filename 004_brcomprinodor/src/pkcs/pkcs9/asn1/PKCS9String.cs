using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
using ASN1IA5String = br.com.prinodor.asn1.ASN1IA5String;
using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using DirectoryString = br.com.prinodor.pkix.x509.exp.asn1.DirectoryString;
using IllegalArgumentException = java.lang.IllegalArgumentException;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    /**
     * Classe que representa a estrutura ASN.1 PKCS9String
     * 
     * @version 1.0
     */
    public partial class PKCS9String : ASN1Choice {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

        static PKCS9String()
        {
        	new ASN1IA5String()._fillTagMap(_map, 0);
        	new DirectoryString()._fillTagMap(_map, 1);
        }


        /**
         * Construtor.
         */
        public PKCS9String() : base(_map, _info) {
        }

        /**
         * Armazena o valor do parâmentro para a primeira alternativa desta escolha
         * (ia5String).
         * 
         * @param ia5String o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual PKCS9String setIa5String(string ia5String) {
            // A null string is rejected here, before set_Object runs, so the choice keeps its
            // previously selected alternative when the call fails.
            if (ia5String == null) {
                throw new IllegalArgumentException("Valor nulo nao aceito em ia5String");
            }
            // Index 0 marks the ia5String alternative. isIa5String compares which() against the
            // same index, so the two must stay in step.
            set_Object(0, new ASN1IA5String(ia5String));
            return this;
        }

        /**
         * Recupera o valor da primeira alternativa desta escolha (ia5String).
         * 
         * @return o valor da primeira alternativa desta escolha.
         */
        public virtual ASN1IA5String getIa5String() {
            // The cast holds only while which() is 0. If the directoryString alternative is
            // selected, this throws an InvalidCastException, so check isIa5String first.
            return (ASN1IA5String) get_Object();
        }

        /**
         * Testa se a primeira alternativa desta escolha foi utilizada (ia5String).
         * 
         * @return <code>true</code> caso a primeira alternativa tenha sido
         *         utilizada, <code>false</code> em caso contrário.
         */
        public virtual bool isIa5String() {
            return which() == 0;
        }

        /**
         * Armazena o valor do parâmetro para a segunda alternativa desta escolha
         * (directoryString).
         * 
         * @param directoryString o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual PKCS9String setDirectoryString(DirectoryString directoryString) {
            // Null is refused, as for ia5String, so that a set call always leaves a usable
            // alternative selected.
            if (directoryString == null) {
                throw new IllegalArgumentException("Valor nulo nao aceito em directoryString");
            }
            // Index 1 marks the directoryString alternative and must match the value tested in
            // isDirectoryString.
            set_Object(1, directoryString);
            return this;
        }

        /**
         * Recupera o valor da segunda alternativa desta escolha (directoryString).
         * 
         * @return o valor da segunda alternativa desta escolha.
         */
        public virtual DirectoryString getDirectoryString() {
            // Valid only after isDirectoryString returns true. Otherwise the cast fails.
            return (DirectoryString) get_Object();
        }

        /**
         * Testa se a segunda alternativa desta escolha foi utilizada
         * (directoryString).
         * 
         * @return <code>true</code> caso a segunda alternativa tenha sido
         *         utilizada, <code>false</code> em caso contrário.
         */
        public virtual bool isDirectoryString() {
            return which() == 1;
        }

        /// <summary>
        /// Declared virtual so that UnstructuredName can override it and reach its own visitor
        /// overload.
        /// </summary>
        public virtual void accept(PKCS9Visitor visitor) {
            visitor.visit(this);
        }
    }
}
