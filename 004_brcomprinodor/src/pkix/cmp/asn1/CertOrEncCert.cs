using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
using EncryptedValue = br.com.prinodor.pkix.crmf.asn1.EncryptedValue;
using IllegalArgumentException = java.lang.IllegalArgumentException;

namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa o tipo de dado ASN1 CertOrEncCert.
     * 
     * <PRE>
     * CertOrEncCert ::= CHOICE {
     *                      certificate [0] CMPCertificate,
     *                      encryptedCert [1] EncryptedValue
     *                   }
     * </PRE>
     * 
     * @version 1.0
     */
    public partial class CertOrEncCert : ASN1Choice {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)) };

        static CertOrEncCert()
        {
        	new CMPCertificate().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
        	new EncryptedValue().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
        }


        /**
         * Construtor.
         */
        public CertOrEncCert() : base(_map, _info) {
        }

        /**
         * Armazena o valor do parâmentro para a primeira alternativa desta escolha
         * (certificate).
         * 
         * @param certificate o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CertOrEncCert setCertificate(CMPCertificate certificate) {
            // Rejecting null keeps the previously selected alternative in place when the call
            // fails.
            if (certificate == null) {
                throw new IllegalArgumentException(
                        "Valor nulo nao aceito em certificate");
            }
            // Index 0 corresponds to the [0] certificate alternative and must match the test in
            // isCertificate.
            set_Object(0, certificate);
            return this;
        }

        /**
         * Recupera o valor da primeira alternativa desta escolha (certificate).
         * 
         * @return o valor da primeira alternativa desta escolha.
         */
        public virtual CMPCertificate getCertificate() {
            // The cast fails if encryptedCert is the selected alternative, so check isCertificate
            // first.
            return (CMPCertificate) get_Object();
        }

        /**
         * Testa se a primeira alternativa desta escolha foi utilizada
         * (certificate).
         * 
         * @return <code>true</code> caso a primeira alternativa tenha sido
         *         utilizada, <code>false</code> em caso contrário.
         */
        public virtual bool isCertificate() {
            return which() == CERTIFICATE;
        }

        /**
         * Armazena o valor do parâmentro para a segunda alternativa desta escolha
         * (encryptedCert).
         * 
         * @param encryptedCert o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CertOrEncCert setEncryptedCert(EncryptedValue encryptedCert) {
            if (encryptedCert == null) {
                throw new IllegalArgumentException(
                        "Valor nulo nao aceito em encryptedCert");
            }
            // Index 1 corresponds to the [1] encryptedCert alternative and must match the test in
            // isEncryptedCert.
            set_Object(1, encryptedCert);
            return this;
        }

        /**
         * Recupera o valor da segunda alternativa desta escolha (encryptedCert).
         * 
         * @return o valor da segunda alternativa desta escolha.
         */
        public virtual EncryptedValue getEncryptedCert() {
            // Valid only when isEncryptedCert is true. Otherwise the cast throws.
            return (EncryptedValue) get_Object();
        }

        /**
         * Testa se a segunda alternativa desta escolha foi utilizada (encryptedCert).
         * 
         * @return <code>true</code> caso a segunda alternativa tenha sido
         *         utilizada, <code>false</code> em caso contrário.
         */
        public virtual bool isEncryptedCert() {
            return which() == 1;
        }

        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
