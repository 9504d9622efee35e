using br.com.prinodor.asn1;
using br.com.prinodor.math;
using java.lang;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public partial class NoticeNumbers : ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static NoticeNumbers()
		{
			new ASN1Integer()._fillTagMap(_map, 0);
		}

		/// <summary> Create empty collection of integers.
		/// 
		/// </summary>
		public NoticeNumbers():base(_map)
		{
		}

		/// <seealso cref="NoticeNumbers.add">
		/// </seealso>
		public virtual ASN1Integer get(int pos)
		{
			// The cast assumes every stored element is an ASN1Integer. The add and insert methods
			// here only ever store ASN1Integer instances.
			return (ASN1Integer)get_Object(pos);
		}

		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.indexOf">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.remove">
		/// </seealso>
		public virtual NoticeNumbers add(ASN1Integer value)
		{
			// A new ASN1Integer is built from the caller's value, so the caller's object itself is
			// never placed in the collection. Passing null throws when getValue is called.
			add_Object(new ASN1Integer(value.getValue()));
			return this;
		}

		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.indexOf">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.remove">
		/// </seealso>
		public virtual NoticeNumbers insert(int pos, ASN1Integer value)
		{
			// pos is handed to insert_Object unchanged. Its valid range is whatever that method
			// accepts.
			insert_Object(pos, new ASN1Integer(value.getValue()));
			return this;
		}

		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.indexOf">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.remove">
		/// </seealso>
		public virtual NoticeNumbers add(BigInteger value)
		{
			// The long and BigInteger overloads wrap the number in a fresh ASN1Integer, so no
			// caller object is stored.
			add_Object(new ASN1Integer(value));
			return this;
		}

		/// <seealso cref="NoticeNumbers.add">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.indexOf">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.remove">
		/// </seealso>
		public virtual NoticeNumbers insert(int pos, BigInteger value)
		{
			insert_Object(pos, new ASN1Integer(value));
			return this;
		}

		/// <seealso cref="NoticeNumbers.add">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.remove">
		/// </seealso>
		public virtual NoticeNumbers add(long value)
		{
			add_Object(new ASN1Integer(value));
			return this;
		}

		/// <seealso cref="NoticeNumbers.add">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.remove">
		/// </seealso>
		public virtual NoticeNumbers insert(int pos, long value)
		{
			insert_Object(pos, new ASN1Integer(value));
			return this;
		}

		/// <seealso cref="NoticeNumbers.add">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.remove">
		/// </seealso>
		public virtual int indexOf(ASN1Integer value)
		{
			// Because add and insert store new objects, searching with the same instance that was
			// added does not by itself guarantee a match. The result depends on how indexOf_Object
			// compares elements.
			return indexOf_Object(value);
		}

		/// <seealso cref="NoticeNumbers.add">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.indexOf">
		/// </seealso>
		public virtual NoticeNumbers remove(ASN1Integer value)
		{
			// Removal by value has the same dependence on element comparison as indexOf.
			remove_Object(value);
			return this;
		}

		/// <seealso cref="NoticeNumbers.add">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.insert">
		/// </seealso>
		/// <seealso cref="NoticeNumbers.indexOf">
		/// </seealso>
		public virtual NoticeNumbers remove(int pos)
		{
			// This overload removes by position and is chosen for int arguments. Use the value
			// overload to remove an ASN1Integer.
			remove_Object(pos);
			return this;
		}

		/// <seealso cref="ASN1SequenceOf.accept">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Implicit88Visitor visitor)
		{
			// Overriding accept makes the visitor receive this collection as NoticeNumbers rather
			// than as a generic SEQUENCE OF.
			visitor.visit(this);
		}
	}
}
