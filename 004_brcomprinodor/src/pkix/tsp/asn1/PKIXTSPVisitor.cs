namespace br.com.prinodor.pkix.tsp.asn1
{
    using PKIXTSPVisitor = br.com.prinodor.pkix.tsp.asn1.PKIXTSPVisitor;
    using VisitorException = br.com.prinodor.asn1.VisitorException;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKIXTSPAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKIXTSPVisitor
    {
        void visit(TimeStampReq @object);
        void visit(MessageImprint @object);
        void visit(TimeStampToken @object);
        void visit(PKIFailureInfo @object);
        void visit(PKIStatus @object);
        void visit(TimeStampResp @object);
        void visit(Accuracy @object);
        void visit(TSTInfo @object);
        void visit(TSAPolicyId @object);
        void visit(PKIStatusInfo @object);
    }
}
