/*
 * Archive-options strategy that passes 2 to its base constructor. Its constructor stores nothing
 * from keyGenParams, fillPKIArchiveOptions leaves the options unchanged, and toStringValue appends
 * nothing.
 */
using br.com.prinodor.pkix.crmf.asn1;
namespace br.com.prinodor.pkix.crmf
{
    public class KeyGenArcOptionsStrategy : ArchiveOptionsStrategy
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/DecodingException;br/com/prinodor/pkix/crmf/CRMFException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0)]
        public KeyGenArcOptionsStrategy(sbyte[] keyGenParams) : base(2)
        {
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/EncodingException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void fillPKIArchiveOptions(br.com.prinodor.pkix.crmf.asn1.PKIArchiveOptions opt)
        {
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void toStringValue(java.lang.StringBuffer sb, string tab)
        {
        }
    }
}
