namespace br.com.prinodor.pkix.ems.asn1
{

/**
 * Tag: ContentInfo instance
 *
 * TaggedContentInfo --REF_JAVA_STRUCT
 *  bodyPartID                          BodyPartID,  --REF
 *  contentInfo                        ContentInfo  --REF
 * -- REF_END_JAVA_STRUCT
 *
 * @see              BodyPartID
 * @see              br.com.prinodor.pkix.cms.asn1.ContentInfo
 */

using java.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

public partial class TaggedContentInfo : ASN1Sequence
{
    private BodyPartID bodyPartID;
    private br.com.prinodor.pkix.cms.asn1.ContentInfo contentInfo;

    /**
     * Recalcula o tamanho do conteúdo.
     *
     * @param encoder
     *    instancia de encoder
     */
    public override void recalculateContentSize(Encoder  encoder)
    {
        // The content size is the sum of each field's full encoded size, so every field must be
        // resized here before encoding; a stale size would give a wrong length in the sequence
        // header.
        int totalSize = 0;

        // Both fields are mandatory, so a null field fails sizing with a runtime error before any
        // octet is written.
        if (bodyPartID == null) {
            throw new RuntimeException("Campo bodyPartID nao pode ser nulo") ;
        }
        bodyPartID._recalculateSize(encoder);
        totalSize += bodyPartID.get_Size() ;

        if (contentInfo == null) {
            throw new RuntimeException("Campo contentInfo nao pode ser nulo") ;
        }
        contentInfo._recalculateSize(encoder);
        totalSize += contentInfo.get_Size() ;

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
     *    Excecao ao tentar codificar TaggedContentInfo, caso algum elemento interno seja nulo, ou seja incorreto.
     */
    public override void encodeContent(Encoder  encoder)
    {
        // Fields are written in declaration order, bodyPartID then contentInfo, and the decoder
        // reads them back in that same order.
        if (bodyPartID == null) {
            throw new EncodingException("Campo bodyPartID nao pode ser nulo") ;
        }
        bodyPartID._encode(encoder);

        if (contentInfo == null) {
            throw new EncodingException("Campo contentInfo nao pode ser nulo") ;
        }
        contentInfo._encode(encoder);
    }

    /**
     * Decodifica o conteúdo.
     *
     * @param decoder
     *    Instancia de Decoder.
     *
     * @exception DecodingException
     *    lancado se ocorrer algum erro na tentativa de leitura de TaggedContentInfo.
     */
    public override void decodeContent(Decoder  decoder, int length)
    {
        // Decoding reuses an existing field object when one is set and creates it only when null,
        // so the decoded value overwrites whatever the field held before.
        if (bodyPartID == null){
           bodyPartID = new BodyPartID();
        }
        bodyPartID._decode(decoder);

        if (contentInfo == null){
           contentInfo = new br.com.prinodor.pkix.cms.asn1.ContentInfo();
        }
        contentInfo._decode(decoder);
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
        // A null field prints as "null" instead of failing, so this method can show an incomplete
        // object.
        sb.append( tab + "[seq TaggedContentInfo : \n");

        if (bodyPartID != null) {
            sb.append( tab + "  bodyPartID :");
            bodyPartID.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else {
            sb.append( tab + "   bodyPartID : null\n");
        }

        if (contentInfo != null) {
            sb.append( tab + "  contentInfo :");
            contentInfo.toString(tab + "  ", sb);
            sb.append('\n');
        }
        else {
            sb.append( tab + "   contentInfo : null\n");
        }
    }

     /**
      * Setter para bodyPartID.
      *
      * @param bodyPartID
      *   Novo valor do campo bodyPartID.  Nao valida o novo valor.  Nao deve ser null.
      *
      * @exception IllegalArgumentException
      *   Valor nulo nao aceito em bodyPartID
      */
     public virtual TaggedContentInfo  setBodyPartID(br.com.prinodor.asn1.ASN1Integer  bodyPartID)
     {
       if (bodyPartID == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em bodyPartID") ;
       }

       // Only the integer value is copied into a new BodyPartID, so later changes to the passed
       // ASN1Integer do not reach this field.
       this.bodyPartID = new BodyPartID(bodyPartID.getValue());
       return this;
     }

     public virtual TaggedContentInfo  setBodyPartID(br.com.prinodor.math.BigInteger  bodyPartID)
     {
       if (bodyPartID == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em bodyPartID") ;
       }

       this.bodyPartID = new BodyPartID(bodyPartID);
       return this;
     }

     /// <summary>
     /// This overload has no null check because a long can never be null.
     /// </summary>
     public virtual TaggedContentInfo  setBodyPartID(long  bodyPartID)
     {
    this.bodyPartID = new BodyPartID(bodyPartID);
       return this;
     }

    /**
     * Getter para bodyPartID
     *
     * @return valor atual do campo ASN.1 bodyPartID
     */
    public virtual BodyPartID  getBodyPartID ()
    {
        return bodyPartID;
    }

    /**
     * Setter para contentInfo.
     *
     * @param contentInfo
     *   Novo valor do campo contentInfo.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em contentInfo
     */
    public virtual TaggedContentInfo  setContentInfo(br.com.prinodor.pkix.cms.asn1.ContentInfo  contentInfo)
    {
        if (contentInfo == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em contentInfo") ;
        }

        this.contentInfo = contentInfo;
        return this;
    }

    /**
     * Getter para contentInfo
     *
     * @return valor atual do campo ASN.1 contentInfo
     */
    public virtual br.com.prinodor.pkix.cms.asn1.ContentInfo  getContentInfo ()
    {
        return this.contentInfo;
    }

    /// <summary>
    /// Double dispatch: the visitor overload for TaggedContentInfo is chosen from the static type
    /// of this.
    /// </summary>
    public virtual void accept(EnrollmentMessageSyntaxVisitor  visitor)
    {
        visitor.visit(this);
    }
}
}
