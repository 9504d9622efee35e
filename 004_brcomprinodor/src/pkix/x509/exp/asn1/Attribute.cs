using System;
using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
    /// <summary> Classe que implementa o modelo ASN.1:<BR>
    /// Attribute ::= SEQUENCE {	type		AttributeType,	values		SET OF AttributeValue	-- at least one value is required --}
    /// </summary>
    public partial class Attribute:ASN1Sequence
    {
        private AttributeType type;
        private Values values;
        /// <summary> Recalculates content size of this instant for determined encoder.<p>
        ///
        /// This method will define content size which can be encoded using this
        /// instant to determined encoder. This methods should be called only if it is
        /// certain that content size will not be modified after this moment.</p>
        ///
        /// This method is intended to be used in class initialization and
        /// encoding processes described in chapter 8.1 of the
        /// <A HREF="ASN1/XER/OER Encoding Guide v1.0.pdf">BIT ASN1/XER/OER User Guide</A> for more details.
        ///
        /// </summary>
        /// <param name="encoder">Encoder to which size of structure will be calculated.
        ///
        /// </param>
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            // Content size is the encoded size of type plus that of values. Both fields are
            // required and resized first.
            int _contentSize = 0;
            // A null type or a null values field throws before this instance's content size is
            // set.
            if (type == null)
            {
                throw new java.lang.RuntimeException("Campo " + "type" + " nao pode ser nulo");
            }
            ((ASN1Object) type)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) type).get_Size();
            if (values == null)
            {
                throw new java.lang.RuntimeException("Campo " + "values" + " nao pode ser nulo");
            }
            ((ASN1Object) values)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) values).get_Size();
            ((ASN1Object) this).set_ContentSize(_contentSize);
        }

        /// <summary> Encodes this instant into octets that are placed at determined
        /// Encoder.<p>
        ///
        /// This method should not be called if exception occurred during
        /// call to {@link #recalculateContentSize(Encoder) recalculateContentSize}
        /// method.</p>
        ///
        /// This method is intended to be used in encoding processes
        /// described in chapter 8.1 of the
        /// <A HREF="ASN1/XER/OER Encoding Guide v1.0.pdf">BIT ASN1/XER/OER User Guide</A> for more details.
        ///
        /// </summary>
        /// <param name="encoder">Encoder to which octets are placed.
        ///
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.EncodingException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        [JavaFlags(4)]
        public override void encodeContent(Encoder encoder)
        {
            // The write order (type, then values) must match the order in decodeContent.
            if (type == null)
                throw new EncodingException("Campo " + "type" + " nao pode ser nulo");
            ((ASN1Object) type)._encode(encoder);
            if (values == null)
                throw new EncodingException("Campo " + "values" + " nao pode ser nulo");
            ((ASN1Object) values)._encode(encoder);
        }

        /// <summary> Decodes content of this instant from octets read from determined decoder.
        ///
        /// This method is intended to be used in decoding processes
        /// described in chapter 8.2 of the
        /// <A HREF="ASN1/XER/OER Encoding Guide v1.0.pdf">BIT ASN1/XER/OER User Guide</A> for more details.
        ///
        /// Tag and Length of content must be already read from decoder. Argument
        /// length says what must be the value read from content length, this means the current
        /// instant must read, from decoder, length octets
        /// (also calls decoder.pushDecodeLimit(length) to limit reading of
        /// decoder) and decode content from this octets. When implement this method
        /// must be taken the following observations:
        ///
        /// - if length is greater than zero, this means definite length encoding,
        /// if length is equals to zero this means indefinite length encoding and
        /// if length is less than zero not to check length encoding at all, in this case
        /// content will be read from until data remains in decoder stream.
        ///
        /// - must search first optional data which tag is equals to the tag of
        /// instant decoded. When this data is searched there cannot occur exception
        /// DecodingException, if data is not found must set reference to this data
        /// to null and continue decode another data.
        ///
        /// - second optional data should be read before first anyway it must to search first
        /// data which tag is equals tag of decoded instant.
        ///
        /// </summary>
        /// <param name="decoder">Decoder from where content will be decoded.
        /// </param>
        /// <param name="length">Defined content length or if less than zero undefined length.
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.DecodingException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        [JavaFlags(4)]
        public override void decodeContent(Decoder decoder, int length)
        {
            // Type is decoded as an AttributeType and values as Values, in fixed order. An
            // existing instance is reused.
            if (type == null)
                type = new AttributeType();
            ((ASN1Object) type)._decode(decoder);
            if (values == null)
                values = new Values();
            ((ASN1Object) values)._decode(decoder);
        }

        /// <summary> Produz representacao em formato ASN.1 da
        /// INSTANCIA SIMPLES [seq Attribute]
        ///
        ///</summary>
        /// <param name="tab">identacao a ser utilizada.
        /// </param>
        /// <param name="sb">buffer onde serao inseridos os caracteres.
        /// </param>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq " + "Attribute" + " : \n");
            if (type != null)
            {
                // The casts to ASN1ObjectIdentifier and ASN1SetOf select the dump of those base
                // types.
                sb.append(tab + "  " + "type" + " :");
                ((ASN1ObjectIdentifier) type).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "type" + " : null\n");
            if (values != null)
            {
                sb.append(tab + "  " + "values" + " :");
                ((ASN1SetOf) values).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "values" + " : null\n");
        }

        /// <summary> Define valor de campo over path 3
        /// Campo type:1
        ///
        ///</summary>
        /// <param name="newType">BIT ASN1 do OBJECT IDENTIFIER Campo type:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Attribute setType(ASN1ObjectIdentifier newType)
        {
            if (newType == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " +
                                                   "type" + "");
            // A new AttributeType is rebuilt from the caller's ID, so the caller's identifier is
            // not shared.
            type = new AttributeType(newType.getID());
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setType(ASN1ObjectIdentifier)}, mas toma como parametro o oid
        /// decimalmente.
        /// <BR>Campo type:1
        ///
        ///</summary>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo type:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo"></exception>
        public virtual Attribute setType(int[] oid)
        {
            if (oid == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "type" + "");
            type = new AttributeType(oid);
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setType(ASN1ObjectIdentifier)}, mas necessita passagem de um prefix
        /// ASN1 e um oid decimal, gerando um novo ASN1 concatenando os dois parametros.
        /// <BR>Campo type:1
        ///
        ///</summary>
        /// <param name="prefix">prefixo para o ASN1ObjectIdentifier para ser gerado.">
        /// </param>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo type:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo"></exception>
        public virtual Attribute setType(ASN1ObjectIdentifier prefix, int[] oid)
        {
            if (prefix == null || oid == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "type" + "");
            type = new AttributeType(prefix, oid);
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setType(ASN1ObjectIdentifier)}, mas toma como parametro o oid
        /// decimalmente.
        /// <BR>Campo type:1
        ///
        ///</summary>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo type:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo">
        /// </exception>
        /// <exception cref="">java.lang.NumberFormatException caso o oid nao esteje no formato correto</exception>
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual Attribute setType(System.String oid)
        {
            if (((System.Object) oid) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "type" + "");
            type = new AttributeType(oid);
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setType(ASN1ObjectIdentifier)}, mas necessita passagem de um prefix
        /// ASN1 e um oid decimal, gerando um novo ASN1 concatenando os dois parametros.
        /// <BR>Campo type:1
        ///
        ///</summary>
        /// <param name="prefix">prefixo para o ASN1ObjectIdentifier para ser gerado.">
        /// </param>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo type:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo">
        /// </exception>
        /// <exception cref="">java.lang.NumberFormatException caso o oid nao esteje no formato correto</exception>
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual Attribute setType(ASN1ObjectIdentifier prefix, System.String oid)
        {
            // Both the prefix and the oid text are required. A malformed oid throws
            // NumberFormatException and the old type is kept.
            if (prefix == null || ((System.Object) oid) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "type" + "");
            type = new AttributeType(prefix, oid);
            return this;
        }

        /// <summary> Obtem o atributo type.
        ///
        /// <p>
        /// BIT ASN1 do OBJECT IDENTIFIER<BR>
        /// Campo type:2
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual AttributeType getType()
        {
            return type;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo values:3
        ///
        ///</summary>
        /// <param name="newValues">ASN1 do SET OF Campo values:4
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual Attribute setValues(Values newValues)
        {
            if (newValues == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " +
                                                   "values" + "");
            // The values set is stored by reference, so items later added to the caller's set
            // appear here. No check is made here that the set holds at least one value.
            values = newValues;
            return this;
        }

        /// <summary> Obtem o atributo values.
        ///
        /// <p>
        /// ASN1 do SET OF<BR>
        /// Campo values:4
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual Values getValues()
        {
            return values;
        }

        /// <summary> Cria uma nova instancia de Attribute Fixa
        /// sem valores em seus campos (nulo).
        ///
        ///</summary>
        public Attribute()
        {
        }

        /// <summary> Executa determinada operacao desejada sobre esta instancia
        /// (Parte do Visitor Pattern).
        /// </summary>
        /// <param name="visitor">operacao sendo executada.
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.VisitorException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Explicit88Visitor visitor)
        {
            // Double dispatch to the Attribute overload of the visitor.
            visitor.visit(this);
        }
    }
}
