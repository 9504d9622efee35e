/*
 * Declares a visitor over the decoded PKCS#12 structures: each structure reaches the implementer
 * through the visit overload for its own type, so the implementer acts on each structure type in
 * its own method, with no type tests.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{
    using System;
    using java.io;
    using java.lang;
    using br.com.prinodor.asn1;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS12AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS12Visitor
    {
        /// <summary>
        /// There are fourteen overloads, one per structure. The compiler picks among them by the
        /// argument's declared type, and adding a structure here means every implementer must add
        /// its method.
        /// </summary>
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.CertBag @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.SecretBag @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.SdsiCertificate @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.X509CRL @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.SafeContents @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.X509Certificate @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.MacData @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.KeyBag @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.PKCS8ShroudedKeyBag @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.BagAttributes @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.PFX @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.CRLBag @object);
        void visit(br.com.prinodor.pkcs.pkcs12.asn1.AuthenticatedSafe @object);
    }
}
