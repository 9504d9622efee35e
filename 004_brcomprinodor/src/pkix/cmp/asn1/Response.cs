/*
 * Holds an ordered list of CertResponse elements as an ASN.1 SEQUENCE OF, wrapping its base
 * class's generic element operations with typed ones that return this for chaining. The tag map
 * handed to the base class is built once from a CertResponse prototype in the static constructor
 * and shared by every instance.
 */
using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public partial class Response : br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static Response()
		{
			new br.com.prinodor.pkix.cmp.asn1.CertResponse()._fillTagMap(_map, 0);
		}

		public Response() : base(_map)
		{
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.CertResponse get(int pos)
		{
			// The cast relies on the typed add and insert storing only CertResponse objects.
			return (br.com.prinodor.pkix.cmp.asn1.CertResponse) ((ASN1SequenceOf) this).get_Object(pos);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.Response add(br.com.prinodor.pkix.cmp.asn1.CertResponse value)
		{
			((ASN1SequenceOf) this).add_Object((ASN1Object) value);
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.Response insert(int pos, br.com.prinodor.pkix.cmp.asn1.CertResponse value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, (ASN1Object) value);
			return this;
		}
		public virtual int indexOf(br.com.prinodor.pkix.cmp.asn1.CertResponse value)
		{
			return ((ASN1SequenceOf) this).indexOf_Object((ASN1Object) value);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.Response remove(br.com.prinodor.pkix.cmp.asn1.CertResponse value)
		{
			((ASN1SequenceOf) this).remove_Object((ASN1Object) value);
			return this;
		}
		/// <summary>
		/// Removes by index; the overload taking a CertResponse removes by element instead, passing
		/// it unchanged to the base class.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.Response remove(int pos)
		{
			((ASN1SequenceOf) this).remove_Object(pos);
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
