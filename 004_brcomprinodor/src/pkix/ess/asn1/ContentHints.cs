namespace br.com.prinodor.pkix.ess.asn1
{

using java.lang;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.cms.asn1;

/**
 * Hints sobre o conteúdo dentro do ASN e.g. Nome do Campo, Tipo do Campo, tamanho etc

     * ContentHints ::= SEQUENCE {
     * contentDescription UTF8String(SIZE (1..MAX)) OPTIONAL, --REF_ASN1=[CONTENT_DESCRIPTION:0]
     * contentType        ContentType -- REF_ASN1=[CONTENT_TYPE]
     * }
     *
     * @see br.com.prinodor.pkix.cms.asn1.ContentType
 */
public partial class ContentHints : ASN1Sequence {
    private br.com.prinodor.asn1.ASN1UTF8String contentDescription;
    private br.com.prinodor.pkix.cms.asn1.ContentType contentType;
    private static readonly br.com.prinodor.asn1.ASN1UTF8String CONTENT_DESCRIPTION_PROTO = new br.com.prinodor.asn1.ASN1UTF8String();

    /**
     * Recalcula o tamanho do conteúdo.
     *
     * @param encoder
     *    instancia de encoder
     */
    public override void recalculateContentSize(Encoder  encoder)
    {
        // contentDescription is optional and adds nothing to the size when null; contentType is
        // mandatory.
        int totalSize = 0;

        if (contentDescription != null) {
           contentDescription._recalculateSize(encoder);
           totalSize += contentDescription.get_Size() ;
        }

        if (contentType == null) {
            throw new RuntimeException("Campo contentType nao pode ser nulo") ;
        }
        contentType._recalculateSize(encoder);
        totalSize += contentType.get_Size() ;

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
     *    Excecao ao tentar codificar ContentHints, caso algum elemento interno seja nulo, ou seja incorreto.
     */
    public override void encodeContent(Encoder  encoder)
    {
        // The optional description must come before contentType, as the decoder expects it in that
        // place.
        if (contentDescription != null) {
           contentDescription._encode(encoder);
        }
        if (contentType == null) {
            throw new EncodingException("Campo contentType nao pode ser nulo") ;
        }
        contentType._encode(encoder);
    }

    /**
     * Decodifica o conteúdo.
     *
     * @param decoder
     *    Instancia de Decoder.
     *
     * @exception DecodingException
     *    lancado se ocorrer algum erro na tentativa de leitura de ContentHints.
     */
    public override void decodeContent(Decoder  decoder, int length)
    {
        // The optional field is recognised only by peeking at the next tag; if the tag is not the
        // description's, nothing is consumed and the field is cleared so an earlier value does not
        // survive the decode.
        if (CONTENT_DESCRIPTION_PROTO.hasTag(decoder.peekTag())){
           if (contentDescription == null){
              contentDescription = new br.com.prinodor.asn1.ASN1UTF8String();
           }
           contentDescription._decode(decoder);
        }
        else {
           contentDescription = null;
        }


        // contentType is always read, since it is mandatory and follows the optional description.
        if (contentType == null){
           contentType = new ContentType();
        }
        contentType._decode(decoder);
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
        sb.append( tab + "[seq ContentHints : \n");

        if (contentDescription != null) {
            sb.append( tab + "  contentDescription :");
            contentDescription.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else {
            sb.append( tab + "   contentDescription : null\n");
        }

        if (contentType != null) {
            sb.append( tab + "  contentType :");
            contentType.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else {
            sb.append( tab + "   contentType : null\n");
        }
    }

    /**
     * Setter para contentDescription.
     *
     * @param contentDescription
     *   Novo valor do campo contentDescription.  Nao valida o novo valor.
     */
    public virtual ContentHints  setContentDescription(string  contentDescription)
    {
        // Passing null clears the optional field, doing the same as removeContentDescription; the
        // UTF8String(SIZE (1..MAX)) limit is not checked here, so an empty string is accepted.
        this.contentDescription = (contentDescription == null) ? null :
                                                    new br.com.prinodor.asn1.ASN1UTF8String(contentDescription);
        return this;
    }

    /**
     * Getter para contentDescription
     *
     * @return valor atual do campo ASN.1 contentDescription
     */
    public virtual br.com.prinodor.asn1.ASN1UTF8String  getContentDescription()
    {
        return contentDescription;
    }

    /**
     * Confere que o campo contentDescription está definido.
     *
     * @return
     *   true se o campo contentDescription esta definido, false caso
     *   contrario.
     */
   public virtual bool  hasContentDescription()
   {
       return (contentDescription != null) ? true : false;
   }

   /**
    * Remove o campo contentDescription.
    *
    * @return
    *   Este objeto
    */
   public virtual ContentHints  removeContentDescription()
   {
       this.contentDescription = null;
       return this;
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
     public virtual ContentHints  setContentType(
                                   br.com.prinodor.asn1.ASN1ObjectIdentifier  contentType)
     {
       if (contentType == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       // A new ContentType is built from the identifier's ID, so later changes to the passed
       // object do not affect this field.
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
     public virtual ContentHints  setContentType(int[]  oid)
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
     public virtual ContentHints setContentType(
                         br.com.prinodor.asn1.ASN1ObjectIdentifier prefix,
                         int[] oid)
     {
      if (prefix == null || oid == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       // The prefix and the relative arcs are joined by the ContentType constructor; both must be
       // non-null.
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
     public virtual ContentHints  setContentType(string  oid)
     {
       if (oid == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em contentType") ;
       }

       // Parsing the dotted string happens in the ContentType constructor, which can throw
       // NumberFormatException on bad text.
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
     public virtual ContentHints setContentType(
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

    public virtual void accept(ExtendedSecurityServicesVisitor  visitor)
    {
        visitor.visit(this);
    }
}
}
