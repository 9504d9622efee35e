/*
 * Sets the visitor contract for the OCSP ASN.1 structures, with every parameter type written in
 * full. Inside this namespace, the full names resolve to the same types the simple names would.
 * Overloads are picked at compile time from the argument's static type. Adding a member obliges
 * each implementing class to add it.
 */
namespace br.com.prinodor.pkix.ocsp.asn1
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// One visit per structure of this ASN.1 module; OCSPAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface OCSPVisitor
    {
        void visit(br.com.prinodor.pkix.ocsp.asn1.UnknownInfo @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.OCSPRequest @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.ResponseData @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.RequestList @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.ServiceLocator @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.CrlID @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.TBSRequest @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.ResponseBytes @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.Responses @object);
        /// <summary>
        /// CertID differs from the CRMF CertId only in letter case. C# names are case-sensitive, so
        /// the two are separate types.
        /// </summary>
        void visit(br.com.prinodor.pkix.ocsp.asn1.CertID @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.SingleResponse @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.OCSPResponseStatus @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.RevokedInfo @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.KeyHash @object);
        /// <summary>
        /// A CMS Signature belongs to another namespace and so matches no overload here.
        /// </summary>
        void visit(br.com.prinodor.pkix.ocsp.asn1.Signature @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.OCSPResponse @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.AcceptableResponses @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.ArchiveCutoff @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.CertStatus @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.Certs @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.Request @object);
        void visit(br.com.prinodor.pkix.ocsp.asn1.ResponderID @object);
    }
}
