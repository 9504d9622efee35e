/*
 * Base OCSPVisitor that walks an OCSP ASN.1 tree depth first. Each composite visit method calls
 * accept(this) on selected children in a fixed order, while leaf visit methods do nothing. A
 * subclass overrides only the node types it cares about and can call the base method to keep the
 * descent going. Choice nodes are followed by the value of which(), and optional children only
 * when their has-method reports them.
 */
using System.Runtime.CompilerServices;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    // Namespace: br.com.prinodor.pkix.ocsp.asn1
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/ocsp/asn1/OCSPVisitor;")]
    public class OCSPAbstractVisitor : br.com.prinodor.pkix.ocsp.asn1.OCSPVisitor
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.UnknownInfo @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.OCSPRequest @object)
        {
            // Visits the request body first, then the signature only when one is present.
            @object.getTbsRequest().accept(this);
            if (@object.hasOptionalSignature())
            {
                @object.getOptionalSignature().accept(this);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.ResponseData @object)
        {
            // Visits the responder identity before the responses; no other child of ResponseData
            // is visited here.
            @object.getResponderID().accept(this);
            @object.getResponses().accept(this);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.RequestList @object)
        {
            // Visits elements by index in stored order; an empty list visits nothing.
            int count = @object.size();
            for (int i = 0; i < count; i++)
            {
                @object.@get(i).accept(this);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.ServiceLocator @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.CrlID @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.TBSRequest @object)
        {
            // Only the request list is descended into.
            @object.getRequestList().accept(this);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.ResponseBytes @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.Responses @object)
        {
            // Same index walk as RequestList; size 0 means no calls.
            int count = @object.size();
            for (int i = 0; i < count; i++)
            {
                @object.@get(i).accept(this);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.CertID @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.SingleResponse @object)
        {
            // Certificate identifier first, then its status.
            @object.getCertID().accept(this);
            @object.getCertStatus().accept(this);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.BasicOCSPResponse @object)
        {
            // Response data first, then certificates only when present.
            @object.getTbsResponseData().accept(this);
            if (@object.hasCerts())
            {
                @object.getCerts().accept(this);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.OCSPResponseStatus @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.RevokedInfo @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.KeyHash @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.Signature @object)
        {
            // Only the optional certificates are visited.
            if (@object.hasCerts())
            {
                @object.getCerts().accept(this);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.OCSPResponse @object)
        {
            // Status is always visited; response bytes only when present.
            @object.getResponseStatus().accept(this);
            if (@object.hasResponseBytes())
            {
                @object.getResponseBytes().accept(this);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.AcceptableResponses @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.ArchiveCutoff @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.CertStatus @object)
        {
            // which() 1 visits the revoked branch and 2 the unknown branch; any other value visits
            // nothing.
            switch (@object.which())
            {
                case 1:
                    @object.getRevoked().accept(this);
                    break;
                case 2:
                    @object.getUnknown().accept(this);
                    break;
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.Certs @object)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.Request @object)
        {
            // Only the request certificate identifier is visited.
            @object.getReqCert().accept(this);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(br.com.prinodor.pkix.ocsp.asn1.ResponderID @object)
        {
            // Only which() == 1 descends, into the key form; any other value visits nothing.
            if (@object.which() == 1)
            {
                @object.getByKey().accept(this);
            }
        }
        
        /// <summary>
        /// No state; all traversal lives in the visit methods.
        /// </summary>
        public OCSPAbstractVisitor() : base()
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Text comes from ObjectImpl.jloToString; this class adds nothing of its own.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
