/*
 * An octet string for signature values; its constructors forward a byte array, a ByteSource or an
 * ASN1Object to ASN1OctetString, the last possibly throwing EncodingException, and accept hands
 * the value to a visitor.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.asn1;
using global::com.ms.vjsharp.cor;

public class SignatureValue : ASN1OctetString
{
    public SignatureValue()
    {
    }

    public SignatureValue(sbyte[] value) : base(value)
    {
    }

    public SignatureValue(ByteSource value) : base(value)
    {
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
    public SignatureValue(ASN1Object @object) : base(@object)
    {
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        visitor.visit(this);
    }
}
