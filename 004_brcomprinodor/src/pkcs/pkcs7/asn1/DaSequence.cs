/*
 * Ordered list of DigestAlgorithmIdentifier elements over ASN1SequenceOf. A static tag map is
 * filled once from a prototype and shared by every instance. Typed methods cast or forward to the
 * untyped base methods, and mutators return this for chaining.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	public partial class DaSequence:br.com.prinodor.asn1.ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// The static constructor completes before any instance exists, so _map is full by the time
		/// it is passed to the base constructor.
		/// </summary>
		static DaSequence()
		{
			new DigestAlgorithmIdentifier()._fillTagMap(_map, 0);
		}

		
		public DaSequence():base(_map)
		{
		}
		
		public  virtual DigestAlgorithmIdentifier get(int pos)
		{
			// Throws InvalidCastException if the stored element is of another type.
			return (DigestAlgorithmIdentifier) get_Object(pos);
		}
		
		public  virtual DaSequence add(DigestAlgorithmIdentifier value)
		{
			add_Object(value);
			return this;
		}
		
		public  virtual DaSequence insert(int pos, DigestAlgorithmIdentifier value)
		{
			insert_Object(pos, value);
			return this;
		}
		
		public  virtual int indexOf(DigestAlgorithmIdentifier value)
		{
			return indexOf_Object(value);
		}
		
		public  virtual DaSequence remove(DigestAlgorithmIdentifier value)
		{
			remove_Object(value);
			return this;
		}
		
		public  virtual DaSequence remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
