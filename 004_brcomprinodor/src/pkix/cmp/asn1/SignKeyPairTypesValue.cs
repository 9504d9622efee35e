/*
 * Holds an ordered list of AlgorithmIdentifier values as an ASN.1 sequence-of, with typed wrappers
 * over the base class's untyped get, add, insert, indexOf and remove. All instances share one
 * static tag map filled from AlgorithmIdentifier, and every mutating wrapper returns the list so
 * calls can be chained.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class SignKeyPairTypesValue : ASN1SequenceOf {
	private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

	/// <summary>
	/// The static constructor runs before any instance constructor, so the shared map is filled
	/// before base receives it.
	/// </summary>
	static SignKeyPairTypesValue()
	{
		new AlgorithmIdentifier()._fillTagMap(_map, 0);
	}

	/// <include file="ASN1SequenceOf.doc.xml" path="//method[@name='ASN1SequenceOf']/doc/*" />
	public  SignKeyPairTypesValue():base(_map) {
	}


	/// <include file="SignKeyPairTypesValue.doc.xml" path="//method[@name='SignKeyPairTypesValue.get']/doc/*" />
	public virtual AlgorithmIdentifier get(int pos) {
		// The cast throws InvalidCastException if the element at pos is not an
		// AlgorithmIdentifier.
		return (AlgorithmIdentifier)this.get_Object(pos);
	}
	

	/// <include file="SignKeyPairTypesValue.doc.xml" path="//method[@name='SignKeyPairTypesValue.add']/doc/*" />
	public virtual SignKeyPairTypesValue add(AlgorithmIdentifier value) {
		this.add_Object(value);
		return  this;
	}
	

	/// <include file="SignKeyPairTypesValue.doc.xml" path="//method[@name='SignKeyPairTypesValue.insert']/doc/*" />
	public virtual SignKeyPairTypesValue insert(int pos, AlgorithmIdentifier value) {
		this.insert_Object(pos, value);
		return  this;
	}
	

	/// <include file="SignKeyPairTypesValue.doc.xml" path="//method[@name='SignKeyPairTypesValue.indexOf']/doc/*" />
	public virtual int indexOf(AlgorithmIdentifier value) {
		return this.indexOf_Object(value);
	}
	

	/// <include file="SignKeyPairTypesValue.doc.xml" path="//method[@name='SignKeyPairTypesValue.remove']/doc/*" />
	public virtual SignKeyPairTypesValue remove(AlgorithmIdentifier value) {
		this.remove_Object(value);
		return this;
	}
	

	/// <include file="SignKeyPairTypesValue.doc.xml" path="//method[@name='SignKeyPairTypesValue.remove_']/doc/*" />
	public virtual SignKeyPairTypesValue remove(int pos) {
		// The int argument selects this overload over remove(AlgorithmIdentifier), so it removes
		// by index rather than by value.
		this.remove_Object(pos);
		return this;
	}
	

	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="SignKeyPairTypesValue.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		// Dispatches to the visit overload for SignKeyPairTypesValue.
		visitor.visit(this);
		return ;
	}

}
}
