/*
 * Typed sequence of PolicyQualifierInfo entries built on ASN1SequenceOf. Each wrapper forwards to
 * the base's untyped operation, and the mutators return this so that calls can be chained.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1{
	using br.com.prinodor.asn1;
	
    public partial class PolicyQualifiers : br.com.prinodor.asn1.ASN1SequenceOf
	{
		/// <summary>
		/// One tag map is shared by every instance, and the static constructor fills it before any
		/// instance passes it to the base.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static PolicyQualifiers()
		{
			new PolicyQualifierInfo()._fillTagMap(_map, 0);
		}

		public PolicyQualifiers():base(_map)
		{
		}
		
		virtual public PolicyQualifierInfo get(int pos)
		{
			// The cast throws InvalidCastException if the slot holds something other than a
			// PolicyQualifierInfo.
			return (PolicyQualifierInfo) base.get_Object(pos);
		}
		
		virtual public PolicyQualifiers add(PolicyQualifierInfo value)
		{
			base.add_Object(value);
			return this;
		}
		
		virtual public PolicyQualifiers insert(int pos, PolicyQualifierInfo value)
		{
			base.insert_Object(pos, value);
			return this;
		}
		
		virtual public int indexOf(PolicyQualifierInfo value)
		{
			return base.indexOf_Object(value);
		}
		
		virtual public PolicyQualifiers remove(PolicyQualifierInfo value)
		{
			base.remove_Object(value);
			return this;
		}
		
		virtual public PolicyQualifiers remove(int pos)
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
		virtual public void  accept(PKIX1Implicit88Visitor visitor)
		{
			// Passing this with its own static type selects the visitor overload for
			// PolicyQualifiers.
			visitor.visit(this);
		}
	}
}
