/*
 * Typed sequence of Attribute entries built on ASN1SequenceOf, with a shared tag map set up once,
 * casting reads and chaining mutators. The alias makes Attribute mean the exp.asn1 type rather
 * than System.Attribute, which the using System directive would otherwise make ambiguous.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1{
    
	using System;
	
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
	
    public partial class SubjectDirectoryAttributes:br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static SubjectDirectoryAttributes()
		{
			// A throwaway Attribute registers its tags in the map that every instance hands to the
			// base.
			new Attribute()._fillTagMap(_map, 0);
		}

		public SubjectDirectoryAttributes():base(_map)
		{
		}
		
		virtual public Attribute get(int pos)
		{
			// The cast throws InvalidCastException if the slot does not hold this Attribute type.
			return (Attribute) base.get_Object(pos);
		}
		
		virtual public SubjectDirectoryAttributes add(Attribute value)
		{
			base.add_Object(value);
			return this;
		}
		
		virtual public SubjectDirectoryAttributes insert(int pos, Attribute value)
		{
			base.insert_Object(pos, value);
			return this;
		}
		
		virtual public int indexOf(Attribute value)
		{
			return base.indexOf_Object(value);
		}
		
		virtual public SubjectDirectoryAttributes remove(Attribute value)
		{
			base.remove_Object(value);
			return this;
		}
		
		virtual public SubjectDirectoryAttributes remove(int pos)
		{
			base.remove_Object(pos);
			return this;
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
