using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using Decoder = br.com.prinodor.asn1.Decoder;
using Encoder = br.com.prinodor.asn1.Encoder;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using RuntimeException = java.lang.RuntimeException;
using StringBuffer = java.lang.StringBuffer;

namespace br.com.prinodor.pkix.cmp.asn1
{
    /**
     * Classe que representa a PDU ASN.1 CAKeyUpdAnnContent.
     * 
     * @version 1.0
     */
    public partial class CAKeyUpdAnnContent : ASN1Sequence {
        private CMPCertificate oldWithNew;
        private CMPCertificate newWithOld;
        private CMPCertificate newWithNew;

        /**
         * @see br.com.prinodor.asn1.ASN1Object#recalculateContentSize
         * 
         * @param encoder o encoder para recalcular o tamanho.
         */
        public override void recalculateContentSize(Encoder encoder) {
            // The content size is the sum of the encoded sizes of all three certificates. All
            // three are required, so a missing one fails at size time instead of producing a short
            // length.
            int size = 0;
            if (oldWithNew == null) {
                throw new RuntimeException("Campo oldWithNew nao pode ser nulo");
            }
            // Each field's size is recalculated before get_Size is read, so the sum never uses a
            // stale size from an earlier encoding.
            oldWithNew._recalculateSize(encoder);
            size += oldWithNew.get_Size();

            if (newWithOld == null) {
                throw new RuntimeException("Campo newWithOld nao pode ser nulo");
            }
            newWithOld._recalculateSize(encoder);
            size += newWithOld.get_Size();

            if (newWithNew == null) {
                throw new RuntimeException("Campo newWithNew nao pode ser nulo");
            }
            newWithNew._recalculateSize(encoder);
            size += newWithNew.get_Size();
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
            // Performs the same checks as recalculateContentSize, but throws EncodingException.
            // The fields are written in their declared order: oldWithNew, newWithOld, newWithNew.
            if (oldWithNew == null) {
                throw new EncodingException("Campo oldWithNew nao pode ser nulo");
            }
            oldWithNew._encode(encoder);

            if (newWithOld == null) {
                throw new EncodingException("Campo newWithOld nao pode ser nulo");
            }
            newWithOld._encode(encoder);

            if (newWithNew == null) {
                throw new EncodingException("Campo newWithNew nao pode ser nulo");
            }
            newWithNew._encode(encoder);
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
            // Reuses an existing field object when one is present. The decoder reads all three
            // fields in order and expects none of them to be missing.
            if (oldWithNew == null) {
                oldWithNew = new CMPCertificate();
            }
            oldWithNew._decode(decoder);

            if (newWithOld == null) {
                newWithOld = new CMPCertificate();
            }
            newWithOld._decode(decoder);

            if (newWithNew == null) {
                newWithNew = new CMPCertificate();
            }
            newWithNew._decode(decoder);
        }

        /**
         * @see br.com.prinodor.asn1.ASN1Object#toString
         * 
         * @param tab
         * @param sb
         */
        public override void toString(string tab, StringBuffer sb) {
            // Missing fields print as "null" rather than throwing, so an incomplete object can
            // still be dumped.
            sb.append(tab + "[seq CAKeyUpdAnnContent : \n");

            if (oldWithNew != null) {
                sb.append(tab + "  oldWithNew :");
                oldWithNew.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   oldWithNew : null\n");

            if (newWithOld != null) {
                sb.append(tab + "  newWithOld :");
                newWithOld.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   newWithOld : null\n");

            if (newWithNew != null) {
                sb.append(tab + "  newWithNew :");
                newWithNew.toString(tab + "  ", sb);
                sb.append('\n');
            } else
                sb.append(tab + "   newWithNew : null\n");
        }

        /**
         * Armazena o valor do parâmentro no oldWithNew.
         * 
         * @param oldWithNew o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CAKeyUpdAnnContent setOldWithNew(CMPCertificate oldWithNew) {
            // Setting null is refused, because encoding requires this field.
            if (oldWithNew == null) {
                throw new IllegalArgumentException(
                        "Valor nulo nao aceito em oldWithNew");
            }
            this.oldWithNew = oldWithNew;
            return this;
        }

        /**
         * Recupera o valor do oldWithNew.
         * 
         * @return o valor do oldWithNew.
         */
        public virtual CMPCertificate getOldWithNew() {
            return oldWithNew;
        }

        /**
         * Armazena o valor do parâmentro no newWithOld.
         * 
         * @param newWithOld o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CAKeyUpdAnnContent setNewWithOld(CMPCertificate newWithOld) {
            if (newWithOld == null) {
                throw new IllegalArgumentException(
                        "Valor nulo nao aceito em newWithOld");
            }
            this.newWithOld = newWithOld;
            return this;
        }

        /**
         * Recupera o valor do newWithOld.
         * 
         * @return o valor do newWithOld.
         */
        public virtual CMPCertificate getNewWithOld() {
            return newWithOld;
        }

        /**
         * Armazena o valor do parâmentro no newWithNew.
         * 
         * @param newWithNew o valor a ser atribuído.
         * 
         * @return esta instância do objeto.
         */
        public virtual CAKeyUpdAnnContent setNewWithNew(CMPCertificate newWithNew) {
            if (newWithNew == null) {
                throw new IllegalArgumentException(
                        "Valor nulo nao aceito em newWithNew");
            }
            this.newWithNew = newWithNew;
            return this;
        }

        /**
         * Recupera o valor do newWithNew.
         * 
         * @return o valor do newWithNew.
         */
        public virtual CMPCertificate getNewWithNew() {
            return newWithNew;
        }

        /// <summary>
        /// Declared virtual so that CAKeyUpdateInfoValue can override it.
        /// </summary>
        public virtual void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
