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
    using Encoder = br.com.prinodor.asn1.Encoder;
    using Decoder = br.com.prinodor.asn1.Decoder;
    /// <summary>
    /// ASN.1 type AccessDescription ISO-IEC__9594.
    /// </summary>
    public partial class AccessDescription : ASN1Sequence
    {
        private ASN1ObjectIdentifier accessMethod;
        private GeneralName accessLocation;
        /// <summary>
        /// Recalcula o tamanho do conteúdo do objeto ASN.1
        /// </summary>
        /// <param name="encoder">
        /// codificador que possui parâmetros de codificação </param>
        public override void recalculateContentSize(Encoder encoder)
        {
            // The content size is the sum of both child sizes. Each child's size must be
            // recalculated with the same encoder before it is read.
            int newContentSize = 0;
            // Both fields are mandatory in the sequence. Sizing fails fast rather than producing a
            // length that encodeContent could not honour.
            if (accessMethod == null)
            {
                throw new java.lang.RuntimeException("Campo accessMethod nao pode ser nulo");
            }
            // Each child is sized before its size is read, because get_Size returns the value from
            // the last recalculation.
            accessMethod._recalculateSize(encoder);
            newContentSize += accessMethod.get_Size();
            if (accessLocation == null)
            {
                throw new java.lang.RuntimeException("Campo accessLocation nao pode ser nulo");
            }
            accessLocation._recalculateSize(encoder);
            newContentSize += accessLocation.get_Size();
            this.set_ContentSize(newContentSize);
        }

        /// <summary>
        /// Codifica o conteúdo do objeto ASN.1
        /// </summary>
        /// <param name="encoder"> codificador a ser utilizado </param>
        /// <exception cref="EncodingException"> Lançada caso o conteúdo do objeto não esteja de acordo com as regras de codificação </exception>
        public override void encodeContent(Encoder encoder)
        {
            // Write order is accessMethod then accessLocation. It must match decodeContent and the
            // declared sequence order.
            if (accessMethod == null)
            {
                throw new EncodingException("Campo accessMethod nao pode ser nulo");
            }
            accessMethod._encode(encoder);
            if (accessLocation == null)
            {
                throw new EncodingException("Campo accessLocation nao pode ser nulo");
            }
            accessLocation._encode(encoder);
        }

        /// <summary>
        /// Dencodifica o conteúdo do objeto ASN.1
        /// </summary>
        /// <param name="decoder"> decodifcador do conteúdo </param>
        /// <param name="length"> tamanho do conteúdo a ser decodificado </param>
        /// <exception cref="DecodingException"> se o conteúdo da codificação estiver em formato inválido </exception>
        public override void decodeContent(Decoder decoder, int length)
        {
            // Existing instances are reused and overwritten, and missing ones are created. The
            // read order mirrors encodeContent.
            if (accessMethod == null)
            {
                accessMethod = new ASN1ObjectIdentifier();
            }
            // The length parameter is not consulted here. Each child reads exactly its own element
            // from the decoder.
            accessMethod._decode(decoder);
            if (accessLocation == null)
            {
                accessLocation = new GeneralName();
            }
            accessLocation._decode(decoder);
        }

        /// <summary>
        /// Imprime o conteúdo de um objeto ASN.1.
        /// </summary>
        /// <param name="tab"> Tabulador a ser utilizado </param>
        /// <param name="sb"> StringBuffer aonde deverão ser concatenados os valores escritos </param>
        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append(tab + "[seq AccessDescription : \n");
            if (accessMethod != null)
            {
                sb.append(tab + "  accessMethod :");
                accessMethod.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   accessMethod : null\n");
            }
            if (accessLocation != null)
            {
                sb.append(tab + "  accessLocation :");
                accessLocation.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else
            {
                sb.append(tab + "   accessLocation : null\n");
            }
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta accessMethode a partir de um <seealso cref="ASN1ObjectIdentifier"/><seealso cref="ASN1ObjectIdentifier"/>.
        /// </para>
        /// 
        /// <br>(1.3.6.1.5.5.7.48.2) -> id-ad-caIssuers </br>
        /// 
        /// <br>Código de métodos de acesso id-pkix-OID (id-pkix-OID = 1.3.6.1.5.5.7.48);</br>
        /// <br>id-ad-OID             (id-ad-OID = id-pkix_OID.48)</br> 
        /// 
        /// <para>As variveis não são definidas diretamente pela RFC. As definições de métodos de acesso são
        /// feita pela RFC 3280.</para>
        /// </summary>
        /// <param name="accessMethod"> O valor a ser carregado em accessMethod </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        public virtual AccessDescription setAccessMethod(ASN1ObjectIdentifier accessMethod)
        {
            if (accessMethod == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em accessMethod");
            }
            // Stores a new identifier built from the ID, so later changes to the caller's object
            // do not alter this field.
            this.accessMethod = new ASN1ObjectIdentifier(accessMethod.getID());
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta accessMethod a partir dos números inteiros.
        /// </para>
        /// 
        /// <br>(1.3.6.1.5.5.7.48.2) -> id-ad-caIssuers </br>
        /// 
        /// <br>Código de métodos de acesso id-pkix-OID (id-pkix-OID = 1.3.6.1.5.5.7.48);</br>
        /// <br>id-ad-OID             (id-ad-OID = id-pkix_OID.48)</br> 
        /// 
        /// <para>As variveis não são definidas diretamente pela RFC. As definições de métodos de acesso são
        /// feita pela RFC 3280.</para>
        /// </summary>
        /// <param name="oid"> O valor a ser carregado em accessMethod </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        /// <exception cref="NumberFormatException"> Se o valor for menor que 0 ou maior que 2147483647 </exception>
        public virtual AccessDescription setAccessMethod(int[] oid)
        {
            if (oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em accessMethod");
            }
            // Each overload replaces the field with a freshly built identifier. Malformed arcs are
            // rejected by the identifier constructor.
            accessMethod = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta accesssMethod unindo duas partes.
        /// </para>
        /// 
        /// <br>(1.3.6.1.5.5.7.48.2) -> id-ad-caIssuers </br>
        /// 
        /// <br>Código de métodos de acesso id-pkix-OID (id-pkix-OID = 1.3.6.1.5.5.7.48);</br>
        /// <br>id-ad-OID             (id-ad-OID = id-pkix_OID.48)</br> 
        /// 
        /// <para>As variveis não são definidas diretamente pela RFC. As definições de métodos de acesso são
        /// feita pela RFC 3280.</para>
        /// </summary>
        /// <param name="prefix"> O valor a ser carregado em accessMethod </param>
        /// <param name="oid"> O valor complemento a ser carregado em accessMethod </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor do prefixo ou do oid for null </exception>
        public virtual AccessDescription setAccessMethod(ASN1ObjectIdentifier prefix, int[] oid)
        {
            if (prefix == null || oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em accessMethod");
            }
            // The prefix and the extra arcs are joined into one identifier. Both parts are
            // required.
            accessMethod = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta accessMethod a partir de uma string.
        /// </para>
        /// 
        /// <br>(1.3.6.1.5.5.7.48.2) -> id-ad-caIssuers </br>
        /// 
        /// <br>Código de métodos de acesso id-pkix-OID (id-pkix-OID = 1.3.6.1.5.5.7.48);</br>
        /// <br>id-ad-OID             (id-ad-OID = id-pkix_OID.48)</br> 
        /// 
        /// <para>As variveis não são definidas diretamente pela RFC. As definições de métodos de acesso são
        /// feita pela RFC 3280.</para>
        /// </summary>
        /// <param name="oid"> O valor a ser carregado em accessMethod </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        /// <exception cref="NumberFormatException"> Se <c>oid</c> não for possível parse </exception>
        public virtual AccessDescription setAccessMethod(string oid)
        {
            if (oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em accessMethod");
            }
            // Parsing of the dotted string is left to the identifier constructor, which throws on
            // text it cannot parse.
            accessMethod = new ASN1ObjectIdentifier(oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta accessMethod a unindo duas strings.
        /// </para>
        /// 
        /// <br>(1.3.6.1.5.5.7.48.2) -> id-ad-caIssuers </br>
        /// 
        /// <br>Código de métodos de acesso id-pkix-OID (id-pkix-OID = 1.3.6.1.5.5.7.48);</br>
        /// <br>id-ad-OID             (id-ad-OID = id-pkix_OID.48)</br> 
        /// 
        /// <para>As variveis não são definidas diretamente pela RFC. As definições de métodos de acesso são
        /// feita pela RFC 3280.</para>
        /// </summary>
        /// <param name="prefix"> O valor a ser carregado em accessMethod </param>
        /// <param name="oid"> O valor complemento a ser carregado em accessMethod </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        /// <exception cref="NumberFormatException"> Se <c>oid</c> não for possível parse </exception>
        public virtual AccessDescription setAccessMethod(ASN1ObjectIdentifier prefix, string oid)
        {
            if (prefix == null || oid == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em accessMethod");
            }
            accessMethod = new ASN1ObjectIdentifier(prefix, oid);
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Recupera o valor do campo accessMethod.
        /// </para>
        /// 
        /// <br>(1.3.6.1.5.5.7.48.2) -> id-ad-caIssuers </br>
        /// 
        /// <br>Código de métodos de acesso id-pkix-OID (id-pkix-OID = 1.3.6.1.5.5.7.48);</br>
        /// <br>id-ad-OID             (id-ad-OID = id-pkix_OID.48)</br> 
        /// 
        /// <para>As variveis não são definidas diretamente pela RFC. As definições de métodos de acesso são
        /// feita pela RFC 3280.</para>
        /// </summary>
        /// <returns> O valor de accessMethod </returns>
        public virtual ASN1ObjectIdentifier getAccessMethod()
        {
            return accessMethod;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Ajusta accessLocation.
        /// </para>
        /// </summary>
        /// <param name="accessLocation"> O valor a ser carregado em accessLocation </param>
        /// <returns> this </returns>
        /// <exception cref="IllegalArgumentException"> Se o valor for null </exception>
        public virtual AccessDescription setAccessLocation(GeneralName accessLocation)
        {
            if (accessLocation == null)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em accessLocation");
            }
            // Unlike accessMethod, the location is stored by reference. Later changes to the
            // caller's GeneralName show up here.
            this.accessLocation = accessLocation;
            return this;
        }

        /// <summary>
        /// <para>(Campo obrigatório). Recupera o valor do campo accessLocation.
        /// </para>
        /// </summary>
        /// <returns> O valor de accessLocation </returns>
        public virtual GeneralName getAccessLocation()
        {
            return accessLocation;
        }

        /// <summary>
        /// Dispatches to the visitor overload for AccessDescription.
        /// </summary>
        public virtual void accept(PKIX1Implicit88Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
