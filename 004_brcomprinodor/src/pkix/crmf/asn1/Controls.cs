/*
 * Keeps an ordered list of AttributeTypeAndValue elements as an ASN.1 SEQUENCE OF, with typed
 * wrappers over the base list operations; the add, insert and remove methods return this for
 * chaining.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class Controls : ASN1SequenceOf
	{
		/// <summary>
		/// Filled once by the static constructor before any instance exists, then shared by every
		/// instance through the base constructor.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static Controls()
		{
			new AttributeTypeAndValue()._fillTagMap(_map, 0);
		}

		public Controls() : base(_map)
		{
		}
		
		/// <summary>
		/// Casts the element stored at pos to the typed form.
		/// </summary>
		virtual public AttributeTypeAndValue get(int pos)
		{
			return (AttributeTypeAndValue) get_Object(pos);
		}
		
		virtual public Controls add(AttributeTypeAndValue value)
		{
			add_Object(value);
			return this;
		}
		
		virtual public Controls insert(int pos, AttributeTypeAndValue value)
		{
			insert_Object(pos, value);
			return this;
		}
		
		virtual public int indexOf(AttributeTypeAndValue value)
		{
			return indexOf_Object(value);
		}
		
		virtual public Controls remove(AttributeTypeAndValue value)
		{
			remove_Object(value);
			return this;
		}
		
		virtual public Controls remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		/// <exception cref="VisitorException"/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			// The visitor receives this list through its overload for Controls.
			visitor.visit(this);
		}
	}
}
