/*
 * Octet string type whose constructors all pass their argument straight to ASN1OctetString; it
 * adds only a typed accept hook for PKCS5v20Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using br.com.prinodor.asn1;

    public class DesCBCParameter : ASN1OctetString
    {
        public DesCBCParameter() : base()
        {
        }
        public DesCBCParameter(sbyte[] value_Renamed) : base(value_Renamed)
        {
        }
        public DesCBCParameter(ByteSource value) : base(value)
        {
        }
        public DesCBCParameter(ASN1Object object_Renamed) : base(object_Renamed)
        {
        }
        /// <summary>
        /// Dispatches to the visitor's overload for this type.
        /// </summary>
        virtual public void accept(PKCS5v20Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
