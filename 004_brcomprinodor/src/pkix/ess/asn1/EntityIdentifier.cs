namespace br.com.prinodor.pkix.ess.asn1
{

using java.lang;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.cms.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;

/**
* EntityIdentifier --REF_CHOICE
*      issuerAndSerialNumber     IssuerAndSerialNumber, --REF
*       INSTANCE_OF br.com.prinodor.pkix.cms.asn1.IssuerAndSerialNumber
*      subjectKeyIdentifier      SubjectKeyIdentifier, --REF
*       INSTANCE_OF br.com.prinodor.pkix.x509.imp.asn1.SubjectKeyIdentifier
*  --REF END_CHOICE
*
*
* @see br.com.prinodor.pkix.cms.asn1.IssuerAndSerialNumber
* @see br.com.prinodor.pkix.x509.imp.asn1.SubjectKeyIdentifier
 */


public partial class EntityIdentifier : ASN1Choice {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
    private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

    static EntityIdentifier()
    {
    	new IssuerAndSerialNumber()._fillTagMap(_map, 0);
    	new SubjectKeyIdentifier()._fillTagMap(_map, 1);
    }


    /**
     * Construtor
     */
    public EntityIdentifier()
        : base(_map, _info)
    {
    }

    /**
     * Setter para issuerAndSerialNumber.
     *
     * @param issuerAndSerialNumber
     *   Novo valor do campo issuerAndSerialNumber.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em issuerAndSerialNumber
     */
    public virtual EntityIdentifier  setIssuerAndSerialNumber(IssuerAndSerialNumber  issuerAndSerialNumber)
    {
        // Index 0 is the issuerAndSerialNumber alternative; it must match the check in
        // isIssuerAndSerialNumber.
        if (issuerAndSerialNumber == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber") ;
        }

        set_Object(0, issuerAndSerialNumber);
        return this;
    }

    /**
     * Getter para issuerAndSerialNumber
     *
     * @return valor atual do campo ASN.1 issuerAndSerialNumber
     */
    public virtual IssuerAndSerialNumber  getIssuerAndSerialNumber ()
    {
        // The cast assumes alternative 0 is held; if subjectKeyIdentifier is selected the cast
        // fails, so check isIssuerAndSerialNumber first.
        return (IssuerAndSerialNumber)get_Object();
    }

    /**
     * @return true se este objeto e uma escolha de IssuerAndSerialNumber
     */
    public virtual bool  isIssuerAndSerialNumber ()
    {
        return (which() == 0) ? true : false;
    }


    /**
     * Setter para subjectKeyIdentifier usando SubjectKeyIdentifier.
     *
     * @param subjectKeyIdentifier
     *   Novo valor do campo subjectKeyIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em subjectKeyIdentifier
     */
     public virtual EntityIdentifier  setSubjectKeyIdentifier(
                                                  SubjectKeyIdentifier subjectKeyIdentifier)
     {
       if (subjectKeyIdentifier == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier") ;
       }

       // Every subjectKeyIdentifier overload uses index 1, replacing any issuerAndSerialNumber
       // held before.
       set_Object(1, subjectKeyIdentifier);
       return this;
     }


     /**
     * Setter para subjectKeyIdentifier usando bytes.
     *
     * @param  bytes
     *   Novo valor do campo subjectKeyIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em subjectKeyIdentifier
     */
     public virtual EntityIdentifier setSubjectKeyIdentifier(sbyte[] bytes)
     {
       if (bytes == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier") ;
       }

       // The raw bytes are wrapped in a new SubjectKeyIdentifier with no length check.
       set_Object(1, new br.com.prinodor.pkix.x509.imp.asn1.SubjectKeyIdentifier(bytes));
       return this;
     }

    /**
     * Setter para subjectKeyIdentifier.
     *
     * @param  object
     *   Objeto ASN.1 que contém o valor do campo subjectKeyIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em subjectKeyIdentifier
     */
     public virtual EntityIdentifier setSubjectKeyIdentifier(ASN1Object @object)
     {
       if (@object == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier") ;
       }

       set_Object(1, new br.com.prinodor.pkix.x509.imp.asn1.SubjectKeyIdentifier(@object));
       return this;
     }

    /**
     * Setter para subjectKeyIdentifier.
     *
     * @param byteSource
     *   Objecto ByteSource que contém o valor ASN.1 do campo subjectKeyIdentifier.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em subjectKeyIdentifier
     */
     public virtual EntityIdentifier  setSubjectKeyIdentifier(ByteSource  byteSource)
     {
       if (byteSource == null) {
          throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier") ;
       }

       set_Object(1, new br.com.prinodor.pkix.x509.imp.asn1.SubjectKeyIdentifier(byteSource));
       return this;
     }


    /**
     * Getter para subjectKeyIdentifier
     *
     * @return valor atual do campo ASN.1 subjectKeyIdentifier
     */
    public virtual SubjectKeyIdentifier  getSubjectKeyIdentifier()
    {
        // The cast is valid only when isSubjectKeyIdentifier returns true.
        return (SubjectKeyIdentifier)get_Object();
    }
    /**
     * @return true se este objeto e uma escolha de SubjectKeyIdentifier
     */
    public virtual bool  isSubjectKeyIdentifier ()
    {
        return (which() == 1) ? true : false;
    }

    public virtual void accept(ExtendedSecurityServicesVisitor  visitor)
    {
        visitor.visit(this);
    }
}
}
