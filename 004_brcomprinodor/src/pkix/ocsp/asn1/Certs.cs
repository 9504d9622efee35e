using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <summary>Class that represents a Certs element described in the OCSP Specification.
	/// 	</summary>
	public partial class Certs : ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static Certs()
		{
			new Certificate()._fillTagMap(_map, 0);
		}

		/// <summary>Constructor for the class Certs</summary>
		[Modifiers(Modifiers.Public)]
		public Certs() : base(_map)
    	{
		}

		/// <summary>Gets the element certs at the specified position</summary>
		[Modifiers(Modifiers.Public)]
		public virtual Certificate get(int pos)
		{
			// Casts the stored element; an element that is not a Certificate throws
			// InvalidCastException.
			return ((Certificate)(Certificate)get_Object(pos));
		}

		/// <summary>Add an item certs to the sequence of Certs</summary>
		[Modifiers(Modifiers.Public)]
		public virtual Certs add(Certificate value)
		{
			// Each mutator returns this so calls can be chained.
			add_Object(value);
			return this;
		}

		/// <summary>
		/// Inserts the specified item Certs into the sequence
		/// at the specified position
		/// </summary>
		[Modifiers(Modifiers.Public)]
		public virtual Certs insert(int pos, Certificate value)
		{
			insert_Object(pos, value);
			return this;
		}

		/// <summary>
		/// Returns the position of the specified element
		/// of the sequence Certs
		/// </summary>
		[Modifiers(Modifiers.Public)]
		public virtual int indexOf(Certificate value)
		{
			return indexOf_Object(value);
		}

		/// <summary>Removes the specified item from the sequence Certs</summary>
		[Modifiers(Modifiers.Public)]
		public virtual Certs remove(Certificate value)
		{
			remove_Object(value);
			return this;
		}

		/// <summary>
		/// Removes the item from the specified position Certs
		/// from the sequence
		/// </summary>
		[Modifiers(Modifiers.Public)]
		public virtual Certs remove(int pos)
		{
			// This overload removes by position; the other one removes by value.
			remove_Object(pos);
			return this;
		}

/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
