/*
 * Base visitor for PKCS #10 ASN.1 types. Visiting a CertificationRequest passes this visitor to
 * the request's info part through accept, so traversal goes on into the info, whose own visit does
 * nothing. A subclass acts on the info by overriding that overload. Overriding the request
 * overload without calling the base version stops the descent.
 */
namespace br.com.prinodor.pkcs.pkcs10.asn1{


using __VisitorException=br.com.prinodor.asn1.VisitorException;
using ASN1Object=br.com.prinodor.asn1.ASN1Object;

[global::com.ms.vjsharp.cor.JavaInterfaces(@"1;br/com/prinodor/pkcs/pkcs10/asn1/PKCS10Visitor;")]
public class PKCS10AbstractVisitor : br.com.prinodor.pkcs.pkcs10.asn1.PKCS10Visitor{
    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void visit(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest @object)
    {
        @object.getCertificationRequestInfo().accept(this);
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void visit(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequestInfo @object)
    {
    }

    public PKCS10AbstractVisitor()
    {
    }

    [global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
    public override string ToString()
    {
        return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }

}

}
