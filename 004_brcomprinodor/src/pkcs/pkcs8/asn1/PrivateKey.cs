/*
 * Wraps an OCTET STRING as the key-bytes field of PrivateKeyInfo. Its constructors forward bytes,
 * a ByteSource or an ASN1Object to ASN1OctetString, and accept passes it to a PKCS8Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs8.asn1
{
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using ByteSource = br.com.prinodor.asn1.ByteSource;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class PrivateKey:ASN1OctetString
	{
		public PrivateKey()
		{
		}
		
		public PrivateKey(sbyte[] value):base(value)
		{
		}
		public PrivateKey(ByteSource value):base(value)
		{
		}
		/// throws EncodingException
		public PrivateKey(ASN1Object @object):base(@object)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS8Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
