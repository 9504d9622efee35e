namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS5v20AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS5v20Visitor
    {
        void visit(RC5CBCParameters @object);
        void visit(DesCBCParameter @object);
        void visit(PBEParameter @object);
        void visit(PBKDF2Params @object);
        void visit(DesEde3CBCParamater @object);
        void visit(PBMAC1Params @object);
        void visit(PBES2Params @object);
        void visit(Salt @object);
        void visit(RC2CBCParameter @object);
    }
}
