/*
 * Holds an ordered ASN.1 SEQUENCE OF TeletexDomainDefinedAttribute, putting typed methods over the
 * untyped ASN1SequenceOf storage. A single tag map is filled once from a throwaway element
 * prototype. Every instance shares it through the base constructor.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class TeletexDomainDefinedAttributes : ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Registers the element prototype's tag at index 0, the only kind of element this list
		/// holds.
		/// </summary>
		static TeletexDomainDefinedAttributes()
		{
			new TeletexDomainDefinedAttribute()._fillTagMap(_map, 0);
		}

		
		public TeletexDomainDefinedAttributes() : base(_map)
		{
		}
		
		/// <summary>
		/// The cast assumes the slot at pos holds a TeletexDomainDefinedAttribute.
		/// </summary>
		public virtual TeletexDomainDefinedAttribute get(int pos)
		{
			return (TeletexDomainDefinedAttribute) ((ASN1SequenceOf)(object) this).get_Object(pos);
		}
		
		/// <summary>
		/// Each mutator returns this so calls can be chained.
		/// </summary>
		public virtual TeletexDomainDefinedAttributes add(TeletexDomainDefinedAttribute value)
		{
			((ASN1SequenceOf)(object) this).add_Object((ASN1Object) value);
			return this;
		}
		
		public virtual TeletexDomainDefinedAttributes insert(int pos, TeletexDomainDefinedAttribute value)
		{
			((ASN1SequenceOf)(object) this).insert_Object(pos, (ASN1Object) value);
			return this;
		}
		
		public virtual int indexOf(TeletexDomainDefinedAttribute value)
		{
			return ((ASN1SequenceOf)(object) this).indexOf_Object((ASN1Object) value);
		}
		
		public virtual TeletexDomainDefinedAttributes remove(TeletexDomainDefinedAttribute value)
		{
			((ASN1SequenceOf)(object) this).remove_Object((ASN1Object) value);
			return this;
		}
		
		public virtual TeletexDomainDefinedAttributes remove(int pos)
		{
			((ASN1SequenceOf)(object) this).remove_Object(pos);
			return this;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
