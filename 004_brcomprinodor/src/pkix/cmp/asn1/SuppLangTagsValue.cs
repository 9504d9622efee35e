/*
 * Holds an ordered list of UTF8 strings as an ASN.1 sequence-of. Unlike the other typed lists, add
 * and insert take plain strings and wrap each in a new ASN1UTF8String, while get, indexOf and
 * remove work with the wrapped objects. The tag map is static and shared by all instances.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public partial class SuppLangTagsValue : ASN1SequenceOf {
	private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

	static SuppLangTagsValue()
	{
		new ASN1UTF8String()._fillTagMap(_map, 0);
	}

	/// <include file="ASN1SequenceOf.doc.xml" path="//method[@name='ASN1SequenceOf']/doc/*" />
	public  SuppLangTagsValue():base(_map) {
	}


	/// <include file="SuppLangTagsValue.doc.xml" path="//method[@name='SuppLangTagsValue.get']/doc/*" />
	public virtual ASN1UTF8String get(int pos) {
		// Returns the wrapper, not the plain string that add took.
		return (ASN1UTF8String)this.get_Object(pos);
	}
	

	/// <include file="SuppLangTagsValue.doc.xml" path="//method[@name='SuppLangTagsValue.add']/doc/*" />
	public virtual SuppLangTagsValue add(String value) {
		// A null string is passed on as a null element rather than wrapped; what happens next
		// depends on add_Object.
		this.add_Object((value == null)?null:new ASN1UTF8String(value));
		return  this;
	}
	

	/// <include file="SuppLangTagsValue.doc.xml" path="//method[@name='SuppLangTagsValue.insert']/doc/*" />
	public virtual SuppLangTagsValue insert(int pos, String value) {
		this.insert_Object(pos, (value == null)?null:new ASN1UTF8String(value));
		return  this;
	}
	

	/// <include file="SuppLangTagsValue.doc.xml" path="//method[@name='SuppLangTagsValue.indexOf']/doc/*" />
	public virtual int indexOf(ASN1UTF8String value) {
		// Takes the wrapped type, so a caller holding only a string must search with an
		// ASN1UTF8String.
		return this.indexOf_Object(value);
	}
	

	/// <include file="SuppLangTagsValue.doc.xml" path="//method[@name='SuppLangTagsValue.remove']/doc/*" />
	public virtual SuppLangTagsValue remove(ASN1UTF8String value) {
		this.remove_Object(value);
		return this;
	}
	

	/// <include file="SuppLangTagsValue.doc.xml" path="//method[@name='SuppLangTagsValue.remove_']/doc/*" />
	public virtual SuppLangTagsValue remove(int pos) {
		this.remove_Object(pos);
		return this;
	}
	

	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="SuppLangTagsValue.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		visitor.visit(this);
		return ;
	}

}
}
