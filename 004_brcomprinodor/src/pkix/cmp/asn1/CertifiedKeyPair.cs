using br.com.prinodor.asn1;
using EncryptedValue = br.com.prinodor.pkix.crmf.asn1.EncryptedValue;
using PKIPublicationInfo = br.com.prinodor.pkix.crmf.asn1.PKIPublicationInfo;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using RuntimeException = java.lang.RuntimeException;
using StringBuffer = java.lang.StringBuffer;

namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa o tipo de dado ASN.1 CertifiedKeyPair.
     * 
     * <PRE>
     * CertifiedKeyPair ::= SEQUENCE {
     *                          certOrEncCert   CertOrEncCert,
     *                          privateKey  [0] EncryptedValue OPTIONAL,
     *                          publicationInfo [1] PKIPublicationInfo OPTIONAL
     *                      }
     * </PRE>
     * 
     * @version 1.0
     */
    public partial class CertifiedKeyPair : ASN1Sequence {
        private CertOrEncCert certOrEncCert;
        private EncryptedValue privateKey;
        private static readonly br.com.prinodor.asn1.Tag PRIVATE_KEY_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private PKIPublicationInfo publicationInfo;
        private static readonly br.com.prinodor.asn1.Tag PUBLICATION_INFO_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);

        /**
         * @see br.com.prinodor.asn1.ASN1Object#recalculateContentSize
         * 
         * @param encoder o encoder para recalcular o tamanho.
         */
        public override void recalculateContentSize(Encoder encoder) {
            // Only certOrEncCert is mandatory. The optional fields add to the size only when
            // present, and they are sized with their explicit context tags so the length counts
            // the tag wrapper.
            int size = 0;
            if (certOrEncCert == null) {
                throw new RuntimeException(
                        "Campo certOrEncCert nao pode ser nulo");
            }
            certOrEncCert._recalculateSize(encoder);
            size += certOrEncCert.get_Size();
            
            if (privateKey != null) {
                // The tag and explicit flag must match those used in encodeContent and
                // decodeContent, or the computed length will disagree with the bytes written.
                privateKey.recalculateSize(encoder, true, PRIVATE_KEY_TAG);
                size += privateKey.get_Size();
            }
            
            if (publicationInfo != null) {
                publicationInfo
                        .recalculateSize(encoder, true, PUBLICATION_INFO_TAG);
                size += publicationInfo.get_Size();
            }
            	
            set_ContentSize(size);
        }

        /**
         * @see br.com.prinodor.asn1.ASN1Sequence#encodeContent(br.com.prinodor.asn1.Encoder)
         * 
         * @param encoder o encoder.
         * 
         * @throws EncodingException caso ocorra algum erro na
         *         codificação/decodificação.
         */
        public override void encodeContent(Encoder encoder) {
            // The fields are written in the declared order. Absent optional fields are omitted
            // entirely, which is what lets decode detect them by the end of content or by tag.
            if (certOrEncCert == null) {
                throw new EncodingException(
                        "Campo certOrEncCert nao pode ser nulo");
            }
            certOrEncCert._encode(encoder);
            if (privateKey != null) {
            	privateKey.encode(encoder, true, PRIVATE_KEY_TAG);
            }
            if (publicationInfo != null) {
            	publicationInfo.encode(encoder, true, PUBLICATION_INFO_TAG);
            }        
        }

        /**
         * @see br.com.prinodor.asn1.ASN1Sequence#decodeContent(br.com.prinodor.asn1.Decoder,
         *      int)
         * 
         * @param decoder o decoder.
         * @param length o tamanho a ser lido do decoder.
         * 
         * @throws DecodingException caso ocorra algum erro na codificação/decodificação.
         */
        public override void decodeContent(Decoder decoder, int length) {

            // This is the absolute end offset of the sequence content. For example, position 10
            // with length 40 gives 50. A negative length means the length is indefinite, and then
            // only the END_OF_CONTENT tag marks the end.
            int curPosition = decoder.getPosition() + length;

            if (certOrEncCert == null) {
                certOrEncCert = new CertOrEncCert();
            }
            certOrEncCert._decode(decoder);

            /*
             * O campo OPTIONAL não será codificado se o conteúdo dos dados do
             * SEQUENCE terminar no final do campo acima do CertOrEncCert ou se os
             * próximos bytes não forem a TAG esperada para este atributo.
             */
            if ((length >= 0 && decoder.getPosition() >= curPosition)
                    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
                // If the content has ended, both optional fields are cleared, so a reused object
                // does not keep values from an earlier decode.
                privateKey = null;
                publicationInfo = null;
            } else {
                // The field is read only when the next tag is [0]. Any other tag is left for
                // publicationInfo.
                if (decoder.peekTag().Equals(PRIVATE_KEY_TAG)) {
                    if (privateKey == null) {
                        privateKey = new EncryptedValue();
                    }
                    privateKey.decode(decoder, true, PRIVATE_KEY_TAG);
                } else {
                    // This clears a stale privateKey left over when the object is decoded again.
                    privateKey = null;
                }
                /*
                 * O campo OPTIONAL não será codificado se o conteúdo dos dados do
                 * SEQUENCE terminar no final do campo acima do privateKey ou se os
                 * próximos bytes não forem a TAG esperada para este atributo.
                 */
                if ((length >= 0 && decoder.getPosition() >= curPosition)
                        || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) {
                	// The end check is repeated because decoding privateKey may have consumed the
                	// rest of the content.
                	publicationInfo = null;
                } else if (decoder.peekTag().Equals(PUBLICATION_INFO_TAG)) {
                	if (publicationInfo == null) {
                		publicationInfo = new PKIPublicationInfo();
                	}
                	publicationInfo.decode(decoder, true, PUBLICATION_INFO_TAG);
                } else {
                	// An unrecognised tag is not consumed here, and publicationInfo is left null.
                	publicationInfo = null;
                }
            }
        }

        /**
         * @see br.com.prinodor.asn1.ASN1Object#toString
         * 
         * @param tab
         * @param sb
         */
        public override void toString(string tab, StringBuffer sb) {
            sb.append(tab + "[seq CertifiedKeyPair : \n");

            if (certOrEncCert != null) {
                sb.append(tab + "  certOrEncCert :");
                certOrEncCert.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   certOrEncCert : null\n");

            if (privateKey != null) {
                sb.append(tab + "  privateKey :");
                privateKey.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   privateKey : null\n");

            if (publicationInfo != null) {
                sb.append(tab + "  publicationInfo :");
                publicationInfo.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   publicationInfo : null\n");
        }

        /**
         * Armazena o valor do parâmentro para o campo certOrEncCert.
         * 
         * @param certOrEncCert o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CertifiedKeyPair setCertOrEncCert(CertOrEncCert certOrEncCert) {
            // Setting null is refused, because certOrEncCert is the mandatory field. The optional
            // fields are cleared with the remove methods instead.
            if (certOrEncCert == null) {
                throw new IllegalArgumentException(
                        "Valor nulo nao aceito em certOrEncCert");
            }
            this.certOrEncCert = certOrEncCert;
            return this;
        }

        /**
         * Recupera o valor do certOrEncCert.
         * 
         * @return o valor do certOrEncCert.
         */
        public virtual CertOrEncCert getCertOrEncCert() {
            return certOrEncCert;
        }

        /**
         * Armazena o valor do parâmentro para o campo privateKey.
         * 
         * @param privateKey o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CertifiedKeyPair setPrivateKey(EncryptedValue privateKey) {
            // Null is accepted here and has the same effect as removePrivateKey: the field is
            // omitted from the encoding.
            this.privateKey = privateKey;
            return this;
        }

        /**
         * Recupera o valor do privateKey.
         * 
         * @return o valor do privateKey.
         */
        public virtual EncryptedValue getPrivateKey() {
            return privateKey;
        }

        /**
         * Verifica se o campo privateKey possui um valor associado.
         * 
         * @return <code>true</code> caso o campo privateKey possua valor,
         *         <code>false</code> caso contrário.
         */
        public virtual bool hasPrivateKey() {
            return privateKey != null;
        }

        /**
         * Remove o valor do campo privateKey desta instância da classe.
         * 
         * @return esta instância do objeto.
         */
        public virtual CertifiedKeyPair removePrivateKey() {
            this.privateKey = null;
            return this;
        }

        /**
         * Armazena o valor do parâmentro para o campo publicationInfo.
         * 
         * @param publicationInfo o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CertifiedKeyPair setPublicationInfo(PKIPublicationInfo publicationInfo) {
            // Null is accepted and omits the field, just as removePublicationInfo does.
            this.publicationInfo = publicationInfo;
            return this;
        }

        /**
         * Recupera o valor do publicationInfo.
         * 
         * @return o valor do publicationInfo.
         */
        public virtual PKIPublicationInfo getPublicationInfo() {
            return publicationInfo;
        }

        /**
         * Verifica se o campo publicationInfo possui um valor associado.
         * 
         * @return <code>true</code> caso o campo publicationInfo possua valor,
         *         <code>false</code> caso contrário.
         */
        public virtual bool hasPublicationInfo() {
            return publicationInfo != null;
        }

        /**
         * Remove o valor do campo publicationInfo desta instância da classe.
         * 
         * @return esta instância do objeto.
         */
        public virtual CertifiedKeyPair removePublicationInfo() {
            this.publicationInfo = null;
            return this;
        }

        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
