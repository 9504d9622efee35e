/*
 * Wraps an OCTET STRING holding user keying material, adding only visitor dispatch to the base
 * type; each constructor forwards straight to the base.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cms.asn1 {

	/** ASN.1 type UserKeyingMaterial.
	Its definition is:
	<blockquote><pre>UserKeyingMaterial ::= OCTET STRING
    </pre></blockquote>
	*/
	public class UserKeyingMaterial : ASN1OctetString {

        public UserKeyingMaterial() { }
        /// <summary>
        /// Builds the value from raw bytes; whether they are copied depends on the base class.
        /// </summary>
        public UserKeyingMaterial(sbyte[] value) : base(value) {}
        public UserKeyingMaterial(ByteSource value) : base(value) {}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public UserKeyingMaterial(ASN1Object obj) : base(obj) {}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor) {
			visitor.visit(this);
		}
	}
}
