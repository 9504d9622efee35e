/*
 * Carries a certificate revocation list as an OCTET STRING. The constructors forward raw bytes, a
 * ByteSource or an encoded object to the base, and accept adds visitor dispatch.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.asn1;
public class X509CRL : ASN1OctetString
{
    public X509CRL()
    {
    }
    
    public X509CRL(sbyte[] value) 
        : base(value)
    {
    }
    
    public X509CRL(ByteSource value)
        : base(value)
    {
    }
    
    public X509CRL(ASN1Object @object) //throws EncodingException
        : base(@object)
    {
    }

    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
