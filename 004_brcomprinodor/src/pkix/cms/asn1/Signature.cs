/*
 * A bit string type for CMS signatures: two constructors forward to CommomBitString, and accept
 * passes the object to a visitor.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.asn1;
using global::com.ms.vjsharp.cor;

public class Signature : CommomBitString
{
    public Signature()
    {
    }

    public Signature(sbyte[] value) : base(value)
    {
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        visitor.visit(this);
    }
}
