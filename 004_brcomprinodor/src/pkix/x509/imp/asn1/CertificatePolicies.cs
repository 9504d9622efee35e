/*
 * A typed sequence-of whose elements are PolicyInformation objects. Its accessors cast or pass
 * values through the base ASN1SequenceOf methods and return this, so calls can be chained.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public partial class CertificatePolicies:ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Runs once per type and registers PolicyInformation's tags under index 0 in the map that
		/// every instance shares through the base constructor.
		/// </summary>
		static CertificatePolicies()
		{
			new PolicyInformation()._fillTagMap(_map, 0);
		}

		public CertificatePolicies():base(_map)
		{
		}
		
		public virtual PolicyInformation get(int pos)
		{
			// The cast throws InvalidCastException if the stored element is not a
			// PolicyInformation.
			return (PolicyInformation) ((ASN1SequenceOf) this).get_Object(pos);
		}
		
		public virtual CertificatePolicies add(PolicyInformation value)
		{
			((ASN1SequenceOf) this).add_Object(value);
			return this;
		}
		
		public virtual CertificatePolicies insert(int pos, PolicyInformation value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, value);
			return this;
		}
		
		public virtual int indexOf(PolicyInformation value)
		{
			return ((ASN1SequenceOf) this).indexOf_Object(value);
		}
		
		public virtual CertificatePolicies remove(PolicyInformation value)
		{
			((ASN1SequenceOf) this).remove_Object(value);
			return this;
		}
		
		public virtual CertificatePolicies remove(int pos)
		{
			((ASN1SequenceOf) this).remove_Object(pos);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
