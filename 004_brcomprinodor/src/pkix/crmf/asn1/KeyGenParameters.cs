/*
 * An octet string type that only forwards each constructor to ASN1OctetString and adds a visitor
 * hook; its encoding and decoding come from the base class.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public class  KeyGenParameters : ASN1OctetString
	{
		public KeyGenParameters()
			: base()
		{
		}

		public KeyGenParameters(sbyte[] value)
			: base(value)
		{
		}

		public KeyGenParameters(ByteSource value)
			: base(value)
		{
		}

		public KeyGenParameters(ASN1Object @object)     //throws EncodingException
			: base(@object)
		{
		}

		public virtual void  accept(PKIXCRMFVisitor visitor) //throws VisitorException
		{
			visitor.visit(this);
		}

	}
}
