/*
 * Wraps an octet string as its own type so that a visitor can tell it apart. Every constructor
 * forwards its argument unchanged to the ASN1OctetString base.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.cms.asn1
{
    public class EncryptedKey : ASN1OctetString
    {

        public EncryptedKey() : base()
        {
        }

        public EncryptedKey(sbyte[] value) : base(value)
        {
        }

        public EncryptedKey(ByteSource value) : base(value)
        {
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public EncryptedKey(ASN1Object @object) : base(@object)
        {
        }

        /// <summary>
        /// Calls the visitor's EncryptedKey overload.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
