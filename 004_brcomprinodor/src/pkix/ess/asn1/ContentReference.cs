namespace br.com.prinodor.pkix.ess.asn1
{

using java.lang;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.cms.asn1;

/**
 * ContentReference ::= SEQUENCE {
        contentType            ContentType,
        signedContentIdentifier  ContentIdentifier,
        originatorSignatureValue  OCTET STRING
    }
 *
 */
public partial class ContentReference : ASN1Sequence {
    private br.com.prinodor.pkix.cms.asn1.ContentType contentType;
    private ContentIdentifier signedContentIdentifier;
    private br.com.prinodor.asn1.ASN1OctetString originatorSignatureValue;

    /**
     * Recalcula o tamanho do conteúdo.
     *
     * @param encoder
     *    instancia de encoder
     */
    public override void recalculateContentSize(Encoder  encoder)
    {
        // All three fields are mandatory; sizing fails fast on the first null, checked in encoding
        // order.
        int totalSize = 0;

        if (contentType == null) {
            throw new RuntimeException("Campo contentType nao pode ser nulo") ;
        }
        contentType._recalculateSize(encoder);
        totalSize += contentType.get_Size() ;

        if (signedContentIdentifier == null) {
            throw new RuntimeException("Campo signedContentIdentifier nao pode ser nulo") ;
        }
        signedContentIdentifier._recalculateSize(encoder);
        totalSize += signedContentIdentifier.get_Size() ;

        if (originatorSignatureValue == null) {
            throw new RuntimeException("Campo originatorSignatureValue nao pode ser nulo") ;
        }
        originatorSignatureValue._recalculateSize(encoder);
        totalSize += originatorSignatureValue.get_Size() ;

        /*
         * Guarda o tamanho do conteudo no objeto ASN.1.
         */
        set_ContentSize(totalSize);
    }

    /**
     * Codifica o conteúdo.
     *
     * Responsavel por converter o objeto em sequencias de octetos conforme regras
     * de codificacao. Verifica os valores de cada um dos campos.Cada campo nao
     * opcional que for nulo ou cada campo opcional que tiver seu valor default nao
     * definidos ocasionarao uma excecao.
     *
     * @param encoder
     *    instancia de encoder.
     *
     * @exception EncodingException
     *    Excecao ao tentar codificar ContentReference, caso algum elemento interno seja nulo, ou seja incorreto.
     */
    public override void encodeContent(Encoder  encoder)
    {
        // Order is fixed by the definition: contentType, signedContentIdentifier, then
        // originatorSignatureValue, and decodeContent reads them in the same order.
        if (contentType == null) {
            throw new EncodingException("Campo contentType nao pode ser nulo") ;
        }
        contentType._encode(encoder);

        if (signedContentIdentifier == null) {
            throw new EncodingException("Campo signedContentIdentifier nao pode ser nulo") ;
        }
        signedContentIdentifier._encode(encoder);

        if (originatorSignatureValue == null) {
            throw new EncodingException("Campo originatorSignatureValue nao pode ser nulo") ;
        }
        originatorSignatureValue._encode(encoder);
    }

    /**
     * Decodifica o conteúdo.
     *
     * @param decoder
     *    Instancia de Decoder.
     *
     * @exception DecodingException
     *    lancado se ocorrer algum erro na tentativa de leitura de ContentReference.
     */
    public override void decodeContent(Decoder  decoder, int length)
    {
        // No tag is peeked because none of the fields is optional; each is read in sequence,
        // reusing any existing field object.
        if (contentType == null){
           contentType = new ContentType();
        }
        contentType._decode(decoder);

        if (signedContentIdentifier == null){
           signedContentIdentifier = new ContentIdentifier();
        }
        signedContentIdentifier._decode(decoder);

        if (originatorSignatureValue == null){
           originatorSignatureValue = new ASN1OctetString();
        }
        originatorSignatureValue._decode(decoder);
    }

    /**
     * Metodo para conversao deste objeto em uma string que o represente.
     *
     * @param  tab
     *   Valor do espacamento a ser impresso antes do objeto.
     *
     * @param  sb
     *   O StringBuffer onde a string deve ser gerada.
     */
    public override void toString(string  tab, java.lang.StringBuffer  sb)
    {
        sb.append( tab + "[seq ContentReference : \n");

        // Null fields print as "null" so a partly built reference can still be shown.
        if (contentType != null) {
            sb.append( tab + "  contentType :");
            contentType.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else {
            sb.append( tab + "   contentType : null\n");
        }

        if (signedContentIdentifier != null) {
            sb.append( tab + "  signedContentIdentifier :");
            signedContentIdentifier.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else {
            sb.append( tab + "   signedContentIdentifier : null\n");
        }

        if (originatorSignatureValue != null) {
            sb.append( tab + "  originatorSignatureValue :");
            originatorSignatureValue.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else {
            sb.append( tab + "   originatorSignatureValue : null\n");
        }
    }

    // Setters de conveniência para o campo contentType
    // - Objeto de ContentType
     /**
      * Setter para contentType.
      *
      * @param contentType
      *   Novo valor do campo contentType.  
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito em contentType
      */
     public virtual ContentReference  setContentType(
                                   br.com.prinodor.asn1.ASN1ObjectIdentifier  contentType)
     {
       if (contentType == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       // Only the ID is taken, giving this field its own ContentType object independent of the
       // argument.
       this.contentType = new ContentType(contentType.getID());
       return this;
     }


     // - Array absoluto
     /**
      * Setter para contentType (Sobrecarregado para aceitar int[]).
      *
      * @param  oid
      *   Array representando o OID onde, cada posição do array é uma parte do OID completo.
      *
      * @return Retorna Objeto corrente
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito em contentType
      */
     public virtual ContentReference  setContentType(int[]  oid)
     {
       if (oid == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       this.contentType = new ContentType(oid);
       return this;
     }


     // - Array relativo
     /**
      * Setter para contentType (Sobrecarregado para aceitar ASN1ObjectIdentifier, int[])
      *
      * @param   prefix
      *               Um OID que representa a raiz do caminho que int[] oid
      *               representa uma rota relativa.
      *
      * @param  oid
      *               Um array de inteiros representando uma rota após o prefixo.
      *               oid sozinho deve representar o OID completo.
      *
      * @return Retorna o objeto corrente
      *
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito prefix
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito oid
      */
     public virtual ContentReference setContentType(
                         br.com.prinodor.asn1.ASN1ObjectIdentifier prefix,
                         int[] oid)
     {
      if (prefix == null || oid == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       this.contentType = new ContentType(prefix, oid);
       return this;
     }

     // - string
     /**
      * Setter para contentType (Sobrecarregado para aceitar String).
      *
      * @param  oid
      *   String representando o OID completo.
      *
      * @return Retorna Objeto corrente
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito em contentType
      *
      * @exception NumberFormatException
      */
     public virtual ContentReference  setContentType(string  oid)
     {
       if (oid == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       this.contentType = new ContentType(oid);
       return this;
     }


     // - string
     /**
      * Setter para contentType (Sobrecarregado para aceitar ASN1ObjectIdentifier, String)
      *
      * @param   prefix
      *               Um OID que representa a raiz do caminho que int[] oid
      *               representa uma rota relativa.
      *
      * @param  oid
      *               Uma String representando uma rota após o prefixo.
      *               oid sozinho deve representar o OID completo.
      *
      * @return Retorna o objeto corrente
      *
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito prefix
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito oid
      */
     public virtual ContentReference setContentType(
                         br.com.prinodor.asn1.ASN1ObjectIdentifier prefix,
                         string oid)
     {
      if (prefix == null || oid == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       this.contentType = new ContentType(prefix, oid);
       return this;
     }
    /**
     * Getter para contentType
     *
     * @return valor atual do campo ASN.1 contentType
     */
    public virtual br.com.prinodor.pkix.cms.asn1.ContentType  getContentType ()
    {
        return contentType;
    }
    /**
     * Setter para signedContentIdentifier.
     *
     * @param signedContentIdentifier
     *   Novo valor do campo signedContentIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em signedContentIdentifier
     */
    public virtual ContentReference  setSignedContentIdentifier(ContentIdentifier  signedContentIdentifier)
    {
        if (signedContentIdentifier == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier") ;
        }

        // The given object is stored by reference, so later changes made to it by the caller show
        // up in this field.
        this.signedContentIdentifier = signedContentIdentifier;
        return this;
    }

    /**
     * Setter para signedContentIdentifier.
     *
     * Campo ContentIdentifier como array de bytes.
     *
     * @param bytes
     *   Novo valor do campo signedContentIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em signedContentIdentifier
     */
    public virtual ContentReference  setSignedContentIdentifier(sbyte[]  bytes)
    {
        if (bytes == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier") ;
        }

        // The bytes are wrapped with no length or content check.
        this.signedContentIdentifier = new ContentIdentifier(bytes);
        return this;
    }

    /**
     * Setter para signedContentIdentifier.
     * @param object
     *   Objeto ASN.1 que contém o valor do campo signedContentIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em signedContentIdentifier
     * @exception EncodingException
     *   Quando o Objecto ASN.1 nao for valido
     */
    public virtual ContentReference  setSignedContentIdentifier(ASN1Object  @object)
    {
        if (@object == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier") ;
        }

        // The ContentIdentifier constructor may reject an object it cannot take as an octet
        // string, so this setter can fail with EncodingException.
        this.signedContentIdentifier = new ContentIdentifier(@object);
        return this;
    }

    /**
     * Setter para signedContentIdentifier.
     * @param byteSource
     *   Objecto ByteSource que contém o valor ASN.1 do campo signedContentIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em signedContentIdentifier
     */
    public virtual ContentReference  setSignedContentIdentifier(ByteSource  byteSource)
    {
        if (byteSource == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em signedContentIdentifier") ;
        }

        this.signedContentIdentifier = new ContentIdentifier(byteSource);
        return this;
    }

    /**
     * Getter para signedContentIdentifier
     *
     * @return valor atual do campo ASN.1 signedContentIdentifier
     */
    public virtual ContentIdentifier  getSignedContentIdentifier ()
    {
        return signedContentIdentifier;
    }

    /**
     * Setter para originatorSignatureValue.
     *
     * @param originatorSignatureValue
     *   Novo valor do campo originatorSignatureValue.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em originatorSignatureValue
     */
    public virtual ContentReference  setOriginatorSignatureValue(ASN1OctetString  originatorSignatureValue)
    {
        if (originatorSignatureValue == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue") ;
        }

        // Stored by reference, unlike the byte, object and ByteSource overloads, which wrap the
        // value in a new octet string.
        this.originatorSignatureValue = originatorSignatureValue;
        return this;
    }

    /**
     * Setter para originatorSignatureValue.
     *
     * Campo originatorSignatureValue como array de bytes.
     *
     * @param bytes
     *   Novo valor do campo originatorSignatureValue.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em originatorSignatureValue
     */
    public virtual ContentReference  setOriginatorSignatureValue(sbyte[]  bytes)
    {
        if (bytes == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue") ;
        }

        this.originatorSignatureValue = new ASN1OctetString(bytes);
        return this;
    }

    /**
     * Setter para originatorSignatureValue.
     * @param object
     *   Objeto ASN.1 que contém o valor do campo originatorSignatureValue.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em originatorSignatureValue
     * @exception EncodingException
     *   Quando o Objecto ASN.1 nao for valido
     */
    public virtual ContentReference  setOriginatorSignatureValue(ASN1Object  @object)
    {
        if (@object == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue") ;
        }

        this.originatorSignatureValue = new ASN1OctetString(@object);
        return this;
    }

    /**
     * Setter para originatorSignatureValue.
     * @param byteSource
     *   Objecto ByteSource que contém o valor ASN.1 do campo originatorSignatureValue.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em originatorSignatureValue
     */
    public virtual ContentReference  setOriginatorSignatureValue(ByteSource  byteSource)
    {
        if (byteSource == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em originatorSignatureValue") ;
        }

        this.originatorSignatureValue = new ASN1OctetString(byteSource);
        return this;
    }

    /**
     * Getter para originatorSignatureValue
     *
     * @return valor atual do campo ASN.1 originatorSignatureValue
     */
    public virtual br.com.prinodor.asn1.ASN1OctetString  getOriginatorSignatureValue ()
    {
        return originatorSignatureValue;
    }

    public virtual void accept(ExtendedSecurityServicesVisitor  visitor)
    {
        visitor.visit(this);
    }
}
}
