/*
 * Holds an ordered list of CertId elements as an ASN.1 sequence-of, with typed wrappers over the
 * base class's untyped list operations. Element tags come from one static TagMap that all
 * instances share, and every mutating wrapper returns the list itself for chaining.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class RevCerts : ASN1SequenceOf {
	private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

	/// <summary>
	/// The static constructor runs before the first instance is built, so the map that CertId fills
	/// here is complete before any constructor hands it to base.
	/// </summary>
	static RevCerts()
	{
		new CertId()._fillTagMap(_map, 0);
	}

	/// <include file="ASN1SequenceOf.doc.xml" path="//method[@name='ASN1SequenceOf']/doc/*" />
	public  RevCerts():base(_map) {
	}


	/// <include file="RevCerts.doc.xml" path="//method[@name='RevCerts.get']/doc/*" />
	public virtual CertId get(int pos) {
		// The cast throws InvalidCastException if the stored element is not a CertId.
		return (CertId)this.get_Object(pos);
	}
	

	/// <include file="RevCerts.doc.xml" path="//method[@name='RevCerts.add']/doc/*" />
	public virtual RevCerts add(CertId value) {
		this.add_Object(value);
		return  this;
	}
	

	/// <include file="RevCerts.doc.xml" path="//method[@name='RevCerts.insert']/doc/*" />
	public virtual RevCerts insert(int pos, CertId value) {
		this.insert_Object(pos, value);
		return  this;
	}
	

	/// <include file="RevCerts.doc.xml" path="//method[@name='RevCerts.indexOf']/doc/*" />
	public virtual int indexOf(CertId value) {
		return this.indexOf_Object(value);
	}
	

	/// <include file="RevCerts.doc.xml" path="//method[@name='RevCerts.remove']/doc/*" />
	public virtual RevCerts remove(CertId value) {
		this.remove_Object(value);
		return this;
	}
	

	/// <include file="RevCerts.doc.xml" path="//method[@name='RevCerts.remove_']/doc/*" />
	public virtual RevCerts remove(int pos) {
		this.remove_Object(pos);
		return this;
	}
	

	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="RevCerts.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		visitor.visit(this);
		return ;
	}

}
}
