/*
 * Holds an ordered list of RevDetails entries as an ASN.1 sequence-of, wrapping the base class's
 * untyped list operations with typed ones that return the list for chaining. The element tag map
 * is static, built once and shared by every instance.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class RevReqContent : ASN1SequenceOf {
	private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

	/// <summary>
	/// Runs before the first instance exists, so the map that RevDetails fills is ready when the
	/// constructor passes it to base.
	/// </summary>
	static RevReqContent()
	{
		new RevDetails()._fillTagMap(_map, 0);
	}

	/// <include file="ASN1SequenceOf.doc.xml" path="//method[@name='ASN1SequenceOf']/doc/*" />
	public  RevReqContent():base(_map) {
	}


	/// <include file="RevReqContent.doc.xml" path="//method[@name='RevReqContent.get']/doc/*" />
	public virtual RevDetails get(int pos) {
		// Casts the stored element; an element of another type makes the cast throw
		// InvalidCastException.
		return (RevDetails)this.get_Object(pos);
	}
	

	/// <include file="RevReqContent.doc.xml" path="//method[@name='RevReqContent.add']/doc/*" />
	public virtual RevReqContent add(RevDetails value) {
		this.add_Object(value);
		return  this;
	}
	

	/// <include file="RevReqContent.doc.xml" path="//method[@name='RevReqContent.insert']/doc/*" />
	public virtual RevReqContent insert(int pos, RevDetails value) {
		this.insert_Object(pos, value);
		return  this;
	}
	

	/// <include file="RevReqContent.doc.xml" path="//method[@name='RevReqContent.indexOf']/doc/*" />
	public virtual int indexOf(RevDetails value) {
		return this.indexOf_Object(value);
	}
	

	/// <include file="RevReqContent.doc.xml" path="//method[@name='RevReqContent.remove']/doc/*" />
	public virtual RevReqContent remove(RevDetails value) {
		this.remove_Object(value);
		return this;
	}
	

	/// <include file="RevReqContent.doc.xml" path="//method[@name='RevReqContent.remove_']/doc/*" />
	public virtual RevReqContent remove(int pos) {
		// Removes by position; remove(RevDetails) removes by value instead.
		this.remove_Object(pos);
		return this;
	}
	

	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="RevReqContent.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		visitor.visit(this);
		return ;
	}

}
}
