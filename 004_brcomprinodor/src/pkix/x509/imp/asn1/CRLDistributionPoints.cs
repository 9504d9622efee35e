/*
 * A typed sequence-of whose elements are DistributionPoint objects. Its accessors cast or pass
 * values through the base ASN1SequenceOf methods and return this, so calls can be chained.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public partial class CRLDistributionPoints:ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Runs once per type and registers DistributionPoint's tags under index 0 in the map that
		/// every instance shares through the base constructor.
		/// </summary>
		static CRLDistributionPoints()
		{
			new DistributionPoint()._fillTagMap(_map, 0);
		}

		public CRLDistributionPoints():base(_map)
		{
		}
		
		public virtual DistributionPoint get(int pos)
		{
			// The cast throws InvalidCastException if the stored element is not a
			// DistributionPoint.
			return (DistributionPoint) ((ASN1SequenceOf) this).get_Object(pos);
		}
		
		public virtual CRLDistributionPoints add(DistributionPoint value)
		{
			((ASN1SequenceOf) this).add_Object(value);
			return this;
		}
		
		public virtual CRLDistributionPoints insert(int pos, DistributionPoint value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, value);
			return this;
		}
		
		public virtual int indexOf(DistributionPoint value)
		{
			return ((ASN1SequenceOf) this).indexOf_Object(value);
		}
		
		public virtual CRLDistributionPoints remove(DistributionPoint value)
		{
			((ASN1SequenceOf) this).remove_Object(value);
			return this;
		}
		
		public virtual CRLDistributionPoints remove(int pos)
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
