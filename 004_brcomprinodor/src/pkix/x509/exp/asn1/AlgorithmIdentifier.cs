using System;
using java.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
    /// <summary> Classe que implementa o modelo ASN.1:<BR>
    /// AlgorithmIdentifier ::= SEQUENCE {	algorithm	OBJECT IDENTIFIER, 		parameters	ANY}
    /// </summary>
    public partial class AlgorithmIdentifier:ASN1Sequence
    {
        /// <summary>Prototype of parameters; an ANY takes whatever element follows.</summary>
        private static readonly ASN1Any PARAMETERS_PROTO = new ASN1Any();
        private ASN1ObjectIdentifier algorithm;
        /// <summary>ANY DEFINED BY algorithm; null when absent.</summary>
        private ASN1Any parameters;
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
            // Content size is the algorithm's encoded size plus that of parameters, only when
            // parameters is present. For example, an absent parameters field adds 0.
            int _contentSize = 0;
            // The algorithm field is required. The parameters field is optional and is sized only
            // when it is non-null.
            if (algorithm == null)
            {
                throw new java.lang.RuntimeException("Campo " + "algorithm" + " nao pode ser nulo");
            }
            ((ASN1Object) algorithm)._recalculateSize(encoder);
            _contentSize += ((ASN1Object) algorithm).get_Size();
            if ((System.Object) parameters != null)
            {
                ((ASN1Object) parameters)._recalculateSize(encoder);
                _contentSize += ((ASN1Object) parameters).get_Size();
            }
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
        /// <exception cref="br.com.prinodor.asn1.EncodingException">
        ///
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        [JavaFlags(4)]
        public override void encodeContent(Encoder encoder)
        {
            // Parameters are encoded only when present, so the output matches the size computed in
            // recalculateContentSize.
            if (algorithm == null)
                throw new EncodingException("Campo " + "algorithm" +
                                            " nao pode ser nulo");
            ((ASN1Object) algorithm)._encode(encoder);
            if (parameters != null)
                ((ASN1Object) parameters)._encode(encoder);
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
        /// <exception cref="br.com.prinodor.asn1.DecodingException">
        ///
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        [JavaFlags(4)]
        public override void decodeContent(Decoder decoder, int length)
        {
            // This is the end offset of the content. It is only meaningful when length is
            // non-negative, and the check below tests that first.
            int _limit = decoder.getPosition() +
                         length;
            if (algorithm == null)
                algorithm = new ASN1ObjectIdentifier();
            ((ASN1Object) algorithm)._decode(decoder);
            // Parameters are treated as absent when the definite-length content is used up, or
            // when an end-of-content tag follows the algorithm.
            if ((length >= 0 && decoder.getPosition() >= _limit) ||
                decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
                parameters = null;
            else if (PARAMETERS_PROTO.hasTag(decoder.peekTag()))
            {
                // An existing ASN1Any is reused for decoding, and a new one is created only when
                // the field is null.
                if (parameters == null)
                    parameters = new ASN1Any();
                ((ASN1Object) parameters)._decode(decoder);
            }
            else
                parameters = null;
        }

        /// <summary> Produz representacao em formato ASN.1 da
        /// INSTANCIA SIMPLES [seq AlgorithmIdentifier]
        ///
        ///</summary>
        /// <param name="tab">identacao a ser utilizada.
        /// </param>
        /// <param name="sb">buffer onde serao inseridos os caracteres.
        /// </param>
        public override void toString(System.String tab, StringBuffer sb)
        {
            sb.append(tab + "[seq " + "AlgorithmIdentifier" + " : \n");
            if (algorithm != null)
            {
                sb.append(tab + "  " + "algorithm" + " :");
                ((ASN1Object) algorithm).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "algorithm" + " : null\n");
            // An absent parameters field prints as "null", the same way as an absent field in the
            // other structures.
            if ((System.Object) parameters != null)
            {
                sb.append(tab + "  " + "parameters" + " :");
                ((ASN1Object) parameters).toString(tab + "  ", sb);
                sb.append("\n");
            }
            else
                sb.append(tab + "   " + "parameters" + " : null\n");
        }

        /// <summary> Define valor de campo over path 3
        /// Campo algorithm:1
        ///
        ///</summary>
        /// <param name="newAlgorithm">BIT ASN1 do OBJECT IDENTIFIER Campo algorithm:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual AlgorithmIdentifier setAlgorithm(ASN1ObjectIdentifier newAlgorithm)
        {
            if (newAlgorithm == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "algorithm" + "");
            // A new identifier is rebuilt from the caller's ID, so the two objects are not shared.
            algorithm = new ASN1ObjectIdentifier(newAlgorithm.getID());
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setAlgorithm(ASN1ObjectIdentifier)}, mas toma como parametro o oid
        /// decimalmente.
        /// <BR>Campo algorithm:1
        ///
        ///</summary>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo algorithm:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo"></exception>
        public virtual AlgorithmIdentifier setAlgorithm(int[] oid)
        {
            if (oid == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "algorithm" + "");
            algorithm = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setAlgorithm(ASN1ObjectIdentifier)}, mas necessita passagem de um prefix
        /// ASN1 e um oid decimal, gerando um novo ASN1 concatenando os dois parametros.
        /// <BR>Campo algorithm:1
        ///
        ///</summary>
        /// <param name="prefix">prefixo para o ASN1ObjectIdentifier para ser gerado.">
        /// </param>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo algorithm:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo"></exception>
        public virtual AlgorithmIdentifier setAlgorithm(ASN1ObjectIdentifier prefix, int[] oid)
        {
            // Both the prefix and the oid arcs are required. A null in either is reported against
            // "algorithm".
            if (prefix == null || oid == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "algorithm" + "");
            algorithm = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setAlgorithm(ASN1ObjectIdentifier)}, mas toma como parametro o oid
        /// decimalmente.
        /// <BR>Campo algorithm:1
        ///
        ///</summary>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo algorithm:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo">
        /// </exception>
        /// <exception cref="">java.lang.NumberFormatException caso o oid nao esteje no formato correto</exception>
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual AlgorithmIdentifier setAlgorithm(System.String oid)
        {
            if (((System.Object) oid) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "algorithm" + "");
            // A malformed dotted string throws NumberFormatException from the constructor, and the
            // previous algorithm value is kept.
            algorithm = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary> Define valor de campo over path 3 semelhante
        /// a {@link #setAlgorithm(ASN1ObjectIdentifier)}, mas necessita passagem de um prefix
        /// ASN1 e um oid decimal, gerando um novo ASN1 concatenando os dois parametros.
        /// <BR>Campo algorithm:1
        ///
        ///</summary>
        /// <param name="prefix">prefixo para o ASN1ObjectIdentifier para ser gerado.">
        /// </param>
        /// <param name="oid">OBJECT IDENTIFIER do OBJETO Campo algorithm:2
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor de um argumento passado e nulo">
        /// </exception>
        /// <exception cref="">java.lang.NumberFormatException caso o oid nao esteje no formato correto</exception>
        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public virtual AlgorithmIdentifier setAlgorithm(ASN1ObjectIdentifier prefix, System.String oid)
        {
            if (prefix == null || ((System.Object) oid) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " + "algorithm" + "");
            algorithm = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary> Obtem o atributo algorithm.
        ///
        /// <p>
        /// BIT ASN1 do OBJECT IDENTIFIER<BR>
        /// Campo algorithm:2
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1ObjectIdentifier getAlgorithm()
        {
            return algorithm;
        }

        /// <summary> Define valor de campo over path 3
        /// Campo parameters:3
        ///
        ///</summary>
        /// <param name="newParameters">BIT ASN1 do ANY Campo parameters:4
        ///
        ///</param>
        public virtual AlgorithmIdentifier setParameters(ASN1Any newParameters)
        {
            // This has no null check. The argument is always wrapped in a new ASN1Any, so
            // parameters never becomes null here. Use removeParameters to clear the field.
            parameters = new ASN1Any(newParameters);
            return this;
        }

        /// <summary> Define valor de campo over path 3 que eh um
        /// campo ANY que pode conter qualquer instancia ASN1 em seu valor.
        /// Observe que o tag utilizado sera o do ASN1 passado.
        /// <BR>Campo parameters:3
        ///
        ///</summary>
        /// <param name="newParameters">ASN1 do ANY Campo parameters
        ///
        ///</param>
        /// <exception cref="br.com.prinodor.asn1.EncodingException">
        ///
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual AlgorithmIdentifier setParameters(ASN1Object newParameters)
        {
            // The ANY takes its tag from the object passed in, as the summary says.
            parameters = new ASN1Any(newParameters);
            return this;
        }

        /// <summary> Obtem o atributo parameters.
        ///
        /// <p>
        /// BIT ASN1 do ANY<BR>
        /// Campo parameters
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///</returns>
        public virtual ASN1Any getParameters()
        {
            return parameters;
        }

        ///<summary> Informa se o campo parameters do
        /// ASN1 AlgorithmIdentifier possui conteudo.
        ///
        /// <br></br> Campo parameters
        ///
        ///</summary>
        ///<returns> se o campo esta preenchido.
        ///
        ///</returns>
        public virtual bool hasParameters()
        {
            return parameters != null;
        }

        ///<summary> Remove o valor do do campo parameters do
        /// ASN1 AlgorithmIdentifier, caso possua.
        ///
        /// <br></br> Campo parameters
        ///
        ///</summary>
        public virtual AlgorithmIdentifier removeParameters()
        {
            // After this, sizing and encoding leave parameters out completely.
            parameters = null;
            return this;
        }

        /// <summary> Cria uma nova instancia de AlgorithmIdentifier Fixa
        /// sem valores em seus campos (nulo).
        ///
        ///</summary>
        public AlgorithmIdentifier()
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
            visitor.visit(this);
        }
    }
}
