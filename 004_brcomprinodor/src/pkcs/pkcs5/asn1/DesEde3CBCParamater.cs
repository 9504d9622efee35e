/*
 * Octet string type whose constructors all forward their argument unchanged to ASN1OctetString;
 * the only addition is an accept method for PKCS5v20Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs5.asn1
{
    using br.com.prinodor.asn1;

    public class DesEde3CBCParamater : ASN1OctetString
    {
        public DesEde3CBCParamater() : base()
        {
        }
        public DesEde3CBCParamater(sbyte[] value_Renamed) : base(value_Renamed)
        {
        }
        public DesEde3CBCParamater(ByteSource value) : base(value)
        {
        }
        public DesEde3CBCParamater(ASN1Object object_Renamed) : base(object_Renamed)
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
