/*
 * Keeps an ordered, editable list of AlgorithmIdentifier elements encoded as an ASN.1 sequence-of,
 * with typed wrappers over the base list operations that return this for chaining.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{//--------------------EncKeyPairTypesValue-----------------

	public class EncKeyPairTypesValue : br.com.prinodor.asn1.ASN1SequenceOf
	{
		/// <summary>
		/// Shared by all instances. The static constructor fills it once using a throwaway
		/// AlgorithmIdentifier, and each instance hands it to the base constructor, so every
		/// instance decodes elements against the same map.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static EncKeyPairTypesValue()
		{
			new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier()._fillTagMap(_map, 0);
		}

		public EncKeyPairTypesValue()
			: base(_map)
		{
		}
		public virtual br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier get(int pos)
		{
			// The cast fails if the stored element at pos is not an AlgorithmIdentifier.
			return (br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier)(object)this.get_Object(pos);
		}

		public virtual EncKeyPairTypesValue add(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier value)
		{
			add_Object(value);
			return this;
		}

		public virtual EncKeyPairTypesValue insert(int pos, br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier value)
		{
			insert_Object(pos, value);
			return this;
		}

		public virtual int indexOf(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier value)
		{
			return indexOf_Object(value);
		}

		public virtual EncKeyPairTypesValue remove(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier value)
		{
			remove_Object(value);
			return this;
		}

		public virtual EncKeyPairTypesValue remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
