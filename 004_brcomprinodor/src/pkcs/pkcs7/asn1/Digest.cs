/*
 * Octet string given its own type for a digest value. Its constructors pass their value straight
 * to ASN1OctetString, and accept lets a PKCS7Visitor handle it apart from other octet strings.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	public class Digest:br.com.prinodor.asn1.ASN1OctetString
	{
		public Digest()
		{
		}
		public Digest(sbyte[] value):base(value)
		{
		}
		public Digest(br.com.prinodor.asn1.ByteSource value):base(value)
		{
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public Digest(br.com.prinodor.asn1.ASN1Object @object):base(@object)
		{
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
