/*
 * Models a choice between an IssuerAndSerialNumber as alternative 0 and a SubjectKeyIdentifier
 * under context-specific tag 0 as alternative 1. A static tag map, filled once in the static
 * constructor, and a parallel info array are shared by every instance and passed to ASN1Choice.
 * Setters pick an alternative by index through set_Object and reject null. Getters cast the
 * current object, and the is methods compare which() with the index.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using global::com.ms.vjsharp.cor;
using java.lang;

public partial class SignerIdentifier : ASN1Choice
{
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
    /// <summary>
    /// Entries are indexed like the alternatives: index 0 uses default info, and index 1 carries
    /// the same context tag 0 that is used when filling the map.
    /// </summary>
    private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)) };

    /// <summary>
    /// C# runs static field initializers before this body, so _map exists when the alternatives
    /// register their tags under indices 0 and 1.
    /// </summary>
    static SignerIdentifier()
    {
    	new IssuerAndSerialNumber()._fillTagMap(_map, 0);
    	new SubjectKeyIdentifier().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
    }

    public SignerIdentifier() : base(_map, _info)
    {
    }

    public virtual SignerIdentifier setIssuerAndSerialNumber(IssuerAndSerialNumber issuerAndSerialNumber)
    {
        if (issuerAndSerialNumber == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em issuerAndSerialNumber");
        set_Object(0, issuerAndSerialNumber);
        return this;
    }

    public virtual IssuerAndSerialNumber getIssuerAndSerialNumber()
    {
        // Casts whatever get_Object returns, so callers should check isIssuerAndSerialNumber
        // first.
        return (IssuerAndSerialNumber)get_Object();
    }

    public virtual bool isIssuerAndSerialNumber()
    {
        return which() == 0 ? true : false;
    }

    public virtual SignerIdentifier setSubjectKeyIdentifier(SubjectKeyIdentifier subjectKeyIdentifier)
    {
        if (subjectKeyIdentifier == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        set_Object(1, subjectKeyIdentifier);
        return this;
    }

    public virtual SignerIdentifier setSubjectKeyIdentifier(sbyte[] bytes)
    {
        if (bytes == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        // Each setSubjectKeyIdentifier overload wraps its input in a new SubjectKeyIdentifier and
        // stores it as alternative 1.
        set_Object(1, new SubjectKeyIdentifier(bytes));
        return this;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    public virtual SignerIdentifier setSubjectKeyIdentifier(ASN1Object @object)
    {
        if (@object == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        set_Object(1, new SubjectKeyIdentifier(@object));
        return this;
    }

    public virtual SignerIdentifier setSubjectKeyIdentifier(ByteSource byteSource)
    {
        if (byteSource == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em subjectKeyIdentifier");
        set_Object(1, new SubjectKeyIdentifier(byteSource));
        return this;
    }

    public virtual SubjectKeyIdentifier getSubjectKeyIdentifier()
    {
        // Uses the same cast pattern; pair it with isSubjectKeyIdentifier.
        return (SubjectKeyIdentifier)get_Object();
    }

    public virtual bool isSubjectKeyIdentifier()
    {
        return which() == 1 ? true : false;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        visitor.visit(this);
    }
}
