using br.com.prinodor.misc;
using System.Text;
namespace br.com.prinodor.pkix.x509.imp.asn1
{
    using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;
    using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
    using ASN1Object = br.com.prinodor.asn1.ASN1Object;
    using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
    using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
    using DecodingException = br.com.prinodor.asn1.DecodingException;
    using EncodingException = br.com.prinodor.asn1.EncodingException;
    using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
    using ASN1Any = br.com.prinodor.asn1.ASN1Any;
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    /// <summary>
    /// ASN.1 type AnotherName ISO-IEC__9594.
    /// </summary>
    public partial class AnotherName : ASN1Sequence
    {
        private static readonly br.com.prinodor.asn1.Tag VALUE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
        private ASN1ObjectIdentifier typeId;
        private ASN1Any value;
        /// <summary>
        /// Recalcula o tamanho do conteúdo do objeto ASN.1
        /// </summary>
        /// <param name="encoder">
        /// codificador que possui parâmetros de codificação </param>
        public override void recalculateContentSize(Encoder encoder)
        {
            // The content size is typeId plus the tagged value. The value is sized with the same
            // tag and flag used to encode and decode it.
            int newContentSize = 0;
            // Both fields are mandatory. A missing one stops sizing before a wrong length is
            // computed.
            if (typeId == null)
            {
                throw new java.lang.RuntimeException("Campo typeId nao pode ser nulo");
            }
            typeId._recalculateSize(encoder);
            newContentSize += typeId.get_Size();
            if (value == null)
            {
                throw new java.lang.RuntimeException("Campo value nao pode ser nulo");
            }
            // The size includes the tag VALUE_TAG wrapping. Passing a different flag or tag here
            // than in encodeContent would make the declared length disagree with the bytes
            // written.
            value.recalculateSize(encoder, true, VALUE_TAG);
            newContentSize += value.get_Size();
            this.set_ContentSize(newContentSize);
        }

        /// <summary>
        /// Codifica o conteúdo do objeto ASN.1
        /// </summary>
        /// <param name="encoder"> codificador a ser utilizado </param>
        /// <exception cref="EncodingException"> Lançada caso o conteúdo do objeto não esteja de acordo com as regras de codificação </exception>
        public override void encodeContent(Encoder encoder)
        {
            // Write order is typeId then value. It must match decodeContent.
            if (typeId == null)
            {
                throw new EncodingException("Campo typeId nao pode ser nulo");
            }
            typeId._encode(encoder);
            if (value == null)
            {
                throw new EncodingException("Campo value nao pode ser nulo");
            }
            // The same flag and VALUE_TAG as in sizing and decoding must be used, or the output
            // cannot be read back.
            value.encode(encoder, true, VALUE_TAG);
        }

        /// <summary>
        /// Dencodifica o conteúdo do objeto ASN.1
        /// </summary>
        /// <param name="decoder"> decodifcador do conteúdo </param>
        /// <param name="length"> tamanho do conteúdo a ser decodificado </param>
        /// <exception cref="DecodingException"> se o conteúdo da codificação estiver em formato inválido </exception>
        public override void decodeContent(Decoder decoder, int length)
        {
            // Existing children are reused and overwritten, and missing ones are created first.
            if (typeId == null)
            {
                typeId = new ASN1ObjectIdentifier();
            }
            typeId._decode(decoder);
            if (value == null)
            {
                value = new ASN1Any();
            }
            // Reads the value under VALUE_TAG with the same flag used when writing.
            value.decode(decoder, true, VALUE_TAG);
        }

        /// <summary>
        /// Imprime o conteúdo de um objeto ASN.1.
        /// </summary>
        /// <param name="tab"> Tabulador a ser utilizado </param>
        /// <param name="sb"> StringBuffer aonde deverão ser concatenados os valores escritos </param>
        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq AnotherName : \n");
            if (typeId != null)
            {
                sb.append(tab + "  type-id :");
                typeId.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   typeId : null\n");
            }
            if (value != null)
            {
                sb.append(tab + "  value :");
                value.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   value : null\n");
            }
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta typeId a partir de um <seealso cref="ASN1ObjectIdentifier"/><seealso cref="ASN1ObjectIdentifier"/>.
        /// </para>
        /// </summary>
        /// <param name="typeId"> O valor a ser carregado em typeId </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        public virtual AnotherName setTypeId(ASN1ObjectIdentifier typeId)
        {
            if (typeId == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type-id");
            }
            // Copies through the ID so the stored identifier is independent of the argument.
            this.typeId = new ASN1ObjectIdentifier(typeId.getID());
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta typeId a partir dos números inteiros.
        /// </para>
        /// </summary>
        /// <param name="oid"> O valor a ser carregado em typeId </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        /// <exception cref="NumberFormatException"> Se o valor for menor que 0 ou maior que 2147483647 </exception>
        public virtual AnotherName setTypeId(int[] oid)
        {
            if (oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type-id");
            }
            // Malformed arcs are rejected by the identifier constructor.
            typeId = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta typeIde unindo duas partes.
        /// </para>
        /// </summary>
        /// <param name="prefix"> O valor a ser carregado em typeId </param>
        /// <param name="oid"> O valor complemento a ser carregado em typeId </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor do prefixo ou do oid for null </exception>
        public virtual AnotherName setTypeId(ASN1ObjectIdentifier prefix, int[] oid)
        {
            if (prefix == null || oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type-id");
            }
            // Joins the prefix and the extra arcs. Both are required.
            typeId = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta typeId a partir de uma string.
        /// </para>
        /// </summary>
        /// <param name="oid"> O valor a ser carregado em typeId </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        /// <exception cref="NumberFormatException"> Se <c>oid</c> não for possível parse </exception>
        public virtual AnotherName setTypeId(string oid)
        {
            if (oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type-id");
            }
            // Parsing is delegated to the identifier constructor, which throws on unparseable
            // text.
            typeId = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta typeId a unindo duas strings.
        /// </para>
        /// </summary>
        /// <param name="prefix"> O valor a ser carregado em typeId </param>
        /// <param name="oid"> O valor complemento a ser carregado em typeId </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        /// <exception cref="NumberFormatException"> Se <c>oid</c> não for possível parse </exception>
        public virtual AnotherName setTypeId(ASN1ObjectIdentifier prefix, string oid)
        {
            if (prefix == null || oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type-id");
            }
            typeId = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Recupera o valor do campo typeId.
        /// </para>
        /// </summary>
        /// <returns> O valor de typeId </returns>
        public virtual ASN1ObjectIdentifier getTypeId()
        {
            return typeId;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta value a partir de um ASN1Any.
        /// </para>
        /// </summary>
        /// <param name="value"> O valor a ser carregado em value </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        public virtual AnotherName setValue(ASN1Any value)
        {
            if (value == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em value");
            }
            // Wraps the argument in a new ASN1Any instead of keeping the caller's instance.
            this.value = new ASN1Any(value);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta value a partir de um objeto da classe ASN1Object.
        /// </para>
        /// </summary>
        /// <param name="value"> O valor a ser carregado em value </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        /// <exception cref="EncodingException"> Se a codificação do objeto for inválida </exception>
        public virtual AnotherName setValue(ASN1Object value)
        {
            if (value == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em value");
            }
            // Wraps the object as an ASN1Any. Failures to encode the object surface from this
            // constructor.
            this.value = new ASN1Any(value);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Recupera o valor do campo value.
        /// </para>
        /// </summary>
        /// <returns> O valor de value </returns>
        public virtual ASN1Any getValue()
        {
            return value;
        }

        /// <summary>
        /// Dispatches to the visitor overload for AnotherName.
        /// </summary>
        public virtual void accept(PKIX1Implicit88Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
