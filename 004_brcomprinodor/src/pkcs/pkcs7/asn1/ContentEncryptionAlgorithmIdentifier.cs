/*
 * Gives the AlgorithmIdentifier structure a distinct type for PKCS#7 content encryption, adding
 * only a visitor hook.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    using java.lang;
    using global::com.ms.vjsharp.lang;
    using br.com.prinodor.asn1;
    using br.com.prinodor.pkcs;
    using br.com.prinodor.pkcs.pkcs1.asn1;
    using br.com.prinodor.pkcs.pkcs3.asn1;
    using br.com.prinodor.pkcs.pkcs5.asn1;
    using br.com.prinodor.pkcs.pkcs7.asn1;
    using br.com.prinodor.pkcs.pkcs8.asn1;
    using br.com.prinodor.pkcs.pkcs9.asn1;
    using br.com.prinodor.pkix.x509.exp.asn1;
    using br.com.prinodor.math;
    
    public class ContentEncryptionAlgorithmIdentifier : AlgorithmIdentifier
    {
        /// <exception cref="VisitorException"> </exception>
        public virtual void  accept(PKCS7Visitor visitor)
        {
            // Passing this with its own static type lets overload resolution pick the most
            // specific PKCS7Visitor visit method for this subtype.
            visitor.visit(this);
        }
    }
}
