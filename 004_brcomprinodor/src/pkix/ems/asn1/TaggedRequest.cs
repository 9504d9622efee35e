namespace br.com.prinodor.pkix.ems.asn1
{

using java.lang;
using br.com.prinodor.asn1;

/**
 * Escolha de TaggedCertificationRequest ou CertReqMsg
 */
public partial class TaggedRequest : ASN1Choice {
private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)) };

static TaggedRequest()
{
	new TaggedCertificationRequest().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
	new br.com.prinodor.pkix.crmf.asn1.CertReqMsg().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
}

/**
 * Construtor
 */
    public TaggedRequest()
        : base(_map, _info)
    {
    }

    /**
     * Setter para tcr.
     *
     * @param tcr
     *   Novo valor do campo tcr.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em tcr
     */
    public virtual TaggedRequest  setTcr (TaggedCertificationRequest  tcr)
    {
        // Index 0 selects the TaggedCertificationRequest alternative; setting either alternative
        // replaces the one held before.
        if (tcr == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em tcr") ;
        }

        set_Object(0, tcr);
        return this;
    }

    /**
     * Getter para tcr
     *
     * @return valor atual do campo ASN.1 tcr
     */
    public virtual TaggedCertificationRequest  getTcr ()
    {
        // The cast assumes the tcr alternative is held; call isTcr first, since with crm selected
        // the cast fails.
        return (TaggedCertificationRequest)get_Object();
    }

    /**
     * @return true se este objeto e uma escolha de TaggedCertificationRequest
     */
    public virtual bool  isTcr ()
    {
        return (which() == 0) ? true : false;
    }
    /**
     * Setter para crm.
     *
     * @param crm
     *   Novo valor do campo crm.  Nao valida o novo valor.  Nao deve ser null.
     *
     * @exception IllegalArgumentException
     *   Valor nulo nao aceito em crm
     */
    public virtual TaggedRequest  setCrm (br.com.prinodor.pkix.crmf.asn1.CertReqMsg  crm)
    {
        if (crm == null) {
            throw new IllegalArgumentException("Valor nulo nao aceito em crm") ;
        }

        set_Object(1, crm);
        return this;
    }

    /**
     * Getter para crm
     *
     * @return valor atual do campo ASN.1 crm
     */
    public virtual br.com.prinodor.pkix.crmf.asn1.CertReqMsg  getCrm ()
    {
        // The cast assumes the crm alternative is held; check isCrm first.
        return (br.com.prinodor.pkix.crmf.asn1.CertReqMsg)get_Object();
    }

    /**
     * @return true se este objeto e uma escolha de CertReqMsg
     */
    public virtual bool  isCrm ()
    {
        // Index 1 must match the position crm is given in setCrm.
        return (which() == 1) ? true : false;
    }

    public virtual void accept(EnrollmentMessageSyntaxVisitor  visitor)
    {
        visitor.visit(this);
    }
}
}
