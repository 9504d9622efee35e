/*
 * Treats an object identifier as a CMS content type. Each constructor passes its arguments
 * unchanged to the base identifier, and accept gives this instance to a visitor.
 */
namespace br.com.prinodor.pkix.cms.asn1;
public class ContentType : br.com.prinodor.asn1.ASN1ObjectIdentifier
{
    public ContentType()
    {
    }

    public ContentType(int[] oid) : base(oid)
    {
    }

    public ContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid) : base(prefix, oid)
    {
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
    public ContentType(string oid) : base(oid)
    {
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
    public ContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, string oid) : base(prefix, oid)
    {
    }

    /// <summary>
    /// Double dispatch lets the visitor select its ContentType overload of visit; the attribute
    /// declares that a VisitorException may escape from it.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(br.com.prinodor.pkix.cms.asn1.CryptographicMessageSyntaxVisitor visitor) => visitor.visit(this);
}
