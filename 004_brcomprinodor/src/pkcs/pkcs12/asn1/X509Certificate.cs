/*
 * Carries an X.509 certificate as an OCTET STRING. The constructors forward raw bytes, a
 * ByteSource or an encoded ASN1Object to the base, and accept adds visitor dispatch.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.asn1;
public class X509Certificate : ASN1OctetString
{
    public X509Certificate()
    {
    }
    
    public X509Certificate(sbyte[] value) 
        : base(value)
    {
    }
    
    public X509Certificate(ByteSource value)
        : base(value)
    {
    }
    
    public X509Certificate(ASN1Object @object) //throws EncodingException
        : base(@object)
    {
    }

    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
