/*
 * Wraps an OCTET STRING as the type EncryptedPrivateKeyInfo holds as its second field. Its
 * constructors pass bytes, a ByteSource or an ASN1Object straight to ASN1OctetString, and accept
 * hands it to a PKCS8Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs8.asn1
{
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using ByteSource = br.com.prinodor.asn1.ByteSource;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class EncryptedData:ASN1OctetString
	{
		public EncryptedData()
		{
		}
		
		public EncryptedData(sbyte[] value):base(value)
		{
		}
		public EncryptedData(ByteSource value):base(value)
		{
		}
		/// throws EncodingException
		public EncryptedData(ASN1Object @object):base(@object)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS8Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
