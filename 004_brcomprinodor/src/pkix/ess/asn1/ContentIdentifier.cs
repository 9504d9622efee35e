namespace br.com.prinodor.pkix.ess.asn1
{

using br.com.prinodor.asn1;

/**
 * Identificador do conteúdo definido em ESS
 *
 * ContentIdentifier ::= OCTET STRING --REF_ASN1_OBJ
 */
public class ContentIdentifier : br.com.prinodor.asn1.ASN1OctetString {

/**
 * Construtor
 */
    public ContentIdentifier()
        : base()
    {
    }

/**
 * Construtor
 */
    public ContentIdentifier(sbyte[] value)
        : base(value)
    {
    }

/**
 * Construtor
 */
    public ContentIdentifier(ByteSource value)
        : base(value)
    {
    }

/**
 * Construtor
 */
    public ContentIdentifier(ASN1Object @object)
        : base(@object)
    {
    }

    /// <summary>
    /// ContentIdentifier adds no rule of its own to the octet string; it exists as a distinct type
    /// for typing and visitor dispatch.
    /// </summary>
    public virtual void accept(ExtendedSecurityServicesVisitor  visitor)
    {
        visitor.visit(this);
    }
}
}
