/*
 * Holds an ordered list of PKIStatusInfo values as an ASN.1 sequence-of, with typed wrappers over
 * the base class's untyped list operations. The element tag map is static and shared, and each
 * mutating wrapper returns the list for chaining.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class Status : ASN1SequenceOf {
	private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

	static Status()
	{
		// Fills the shared map once, before the first constructor passes it to base.
		new PKIStatusInfo()._fillTagMap(_map, 0);
	}

	/// <include file="ASN1SequenceOf.doc.xml" path="//method[@name='ASN1SequenceOf']/doc/*" />
	public  Status():base(_map) {
	}


	/// <include file="Status.doc.xml" path="//method[@name='Status.get']/doc/*" />
	public virtual PKIStatusInfo get(int pos) {
		// Casts back to PKIStatusInfo; an element of another type makes the cast throw.
		return (PKIStatusInfo)this.get_Object(pos);
	}
	

	/// <include file="Status.doc.xml" path="//method[@name='Status.add']/doc/*" />
	public virtual Status add(PKIStatusInfo value) {
		// Returns this, so several entries can be added in one expression.
		this.add_Object(value);
		return  this;
	}
	

	/// <include file="Status.doc.xml" path="//method[@name='Status.insert']/doc/*" />
	public virtual Status insert(int pos, PKIStatusInfo value) {
		this.insert_Object(pos, value);
		return  this;
	}
	

	/// <include file="Status.doc.xml" path="//method[@name='Status.indexOf']/doc/*" />
	public virtual int indexOf(PKIStatusInfo value) {
		return this.indexOf_Object(value);
	}
	

	/// <include file="Status.doc.xml" path="//method[@name='Status.remove']/doc/*" />
	public virtual Status remove(PKIStatusInfo value) {
		this.remove_Object(value);
		return this;
	}
	

	/// <include file="Status.doc.xml" path="//method[@name='Status.remove_']/doc/*" />
	public virtual Status remove(int pos) {
		this.remove_Object(pos);
		return this;
	}
	

	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="Status.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		// The static type of this selects the visit overload for Status.
		visitor.visit(this);
		return ;
	}

}
}
