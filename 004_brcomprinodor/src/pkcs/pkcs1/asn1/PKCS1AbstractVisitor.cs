/*
 * A do-nothing visitor over the PKCS #1 ASN.1 types. Each visit overload takes one structure (OAEP
 * parameters, digest info, RSA public key, or RSA private key in CRT or plain form) and returns at
 * once. Subclasses override only the overloads they need and inherit silent no-ops for the rest.
 * Unlike the PKCS #10 base visitor, none of these bodies walks into nested parts.
 */
using vjcor=com.ms.vjsharp.lang;
namespace br.com.prinodor.pkcs.pkcs1.asn1{


using __VisitorException=br.com.prinodor.asn1.VisitorException;

[global::com.ms.vjsharp.cor.JavaInterfaces(@"1;br/com/prinodor/pkcs/pkcs1/asn1/PKCS1Visitor;")]
public class PKCS1AbstractVisitor : br.com.prinodor.pkcs.pkcs1.asn1.PKCS1Visitor{
    /// <summary>
    /// The overload is chosen at compile time from the argument's declared type. The caller must
    /// hold the object by its concrete class for the matching overload to run.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void visit(br.com.prinodor.pkcs.pkcs1.asn1.RSAESOAEPParams @object)
    {
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void visit(br.com.prinodor.pkcs.pkcs1.asn1.DigestInfo @object)
    {
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void visit(br.com.prinodor.pkcs.pkcs1.asn1.ASN1RSAPublicKey @object)
    {
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void visit(br.com.prinodor.pkcs.pkcs1.asn1.ASN1RSAPrivateCRTKey @object)
    {
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void visit(br.com.prinodor.pkcs.pkcs1.asn1.ASN1RSAPrivateKey @object)
    {
    }

    public PKCS1AbstractVisitor()
    {
    }

    [global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {
        vjcor.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
    public override string ToString()
    {
        return vjcor.ObjectImpl.jloToString(this);
    }

}

}
