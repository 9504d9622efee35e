/*
 * Wraps an octet string as its own type and adds only visitor dispatch; every constructor passes
 * its argument straight to the base octet string.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ems.asn1
{
    public class NoSignatureValue : ASN1OctetString
    {
        public NoSignatureValue()
            : base()
        {
        }
        public NoSignatureValue(sbyte[] value)
            : base(value)
        {
        }
        public NoSignatureValue(ByteSource value)
            : base(value)
        {
        }

        public NoSignatureValue(ASN1Object @object)
            : base(@object)
        {
        }

        /// <summary>
        /// Calls the visitor's overload for this type.
        /// </summary>
        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
