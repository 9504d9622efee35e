/*
 * Typed list of PolicyMappingsElement items, encoded as an ASN.1 SEQUENCE OF. Each operation is
 * forwarded to the untyped ASN1SequenceOf methods, and mutators return this so calls can be
 * chained.
 */
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.imp.asn1 {
	public partial class PolicyMappings : ASN1SequenceOf {
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Runs once for the type. A throwaway element registers its tags in the shared map, and
		/// every instance then hands that map to the base constructor.
		/// </summary>
		static PolicyMappings()
		{
			new PolicyMappingsElement()._fillTagMap(_map, 0);
		}

		public PolicyMappings() : base(_map) {		
		}
		public virtual PolicyMappingsElement get(int pos) {
			return (PolicyMappingsElement)base.get_Object(pos);
		}

		public virtual PolicyMappings add(PolicyMappingsElement value) {
			base.add_Object(value);
			return this;
		}

		public virtual PolicyMappings insert(int pos, PolicyMappingsElement value) {
			base.insert_Object(pos, value);
			return this;
		}

		public virtual int indexOf(PolicyMappingsElement value) {
			return base.indexOf_Object(value);
		}

		public virtual PolicyMappings remove(PolicyMappingsElement value) {
			base.remove_Object(value);
			return this;
		}
		
		public virtual PolicyMappings remove(int pos) {
			base.remove_Object(pos);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
public virtual void accept(PKIX1Implicit88Visitor visitor) //br.com.prinodor.asn1.VisitorException
		{
			visitor.visit(this);
		}
	}
}
