/*
 * Models an ASN.1 SEQUENCE OF object identifiers. A static tag map tells the base list which
 * element type to build while decoding. The add and insert overloads build a new identifier from
 * an existing one, an int array, a string, or a prefix plus suffix.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.ess.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <summary>Description of the class AcceptableResponses</summary>
	public partial class AcceptableResponses:ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Runs once before the first instance exists, so the map already holds the identifier tag
		/// when the constructor passes it to the base.
		/// </summary>
		static AcceptableResponses()
		{
			new ASN1ObjectIdentifier()._fillTagMap(_map, 0);
		}

		public AcceptableResponses():base(_map)
		{
		}
		
		public virtual ASN1ObjectIdentifier get(int pos)
		{
			return (ASN1ObjectIdentifier) get_Object(pos);
		}
		public virtual AcceptableResponses add(ASN1ObjectIdentifier value)
		{
			// Adds a new identifier built from the argument's ID, not the argument itself; a null
			// argument fails at getID.
			add_Object(new ASN1ObjectIdentifier(value.getID()));
			return this;
		}
		public virtual AcceptableResponses insert(int pos, ASN1ObjectIdentifier value)
		{
			// Same as add but places the new element at the given position.
			insert_Object(pos, new ASN1ObjectIdentifier(value.getID()));
			return this;
		}
		
		public virtual AcceptableResponses add(System.Int32[] oid)
		{
			add_Object(new ASN1ObjectIdentifier(oid));
			return this;
		}
		public virtual AcceptableResponses insert(int pos, System.Int32[] oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(oid));
			return this;
		}
		
		public virtual AcceptableResponses add(ASN1ObjectIdentifier prefix, System.Int32[] oid)
		{
			add_Object(new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}
		public virtual AcceptableResponses insert(int pos, ASN1ObjectIdentifier prefix, System.Int32[] oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}
		
		public virtual AcceptableResponses add(System.String oid)
		{
			add_Object(new ASN1ObjectIdentifier(oid));
			return this;
		}
		public virtual AcceptableResponses insert(int pos, System.String oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(oid));
			return this;
		}
		
		public virtual AcceptableResponses add(ASN1ObjectIdentifier prefix, System.String oid)
		{
			add_Object(new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}
		public virtual AcceptableResponses insert(int pos, ASN1ObjectIdentifier prefix, System.String oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}

		public virtual int indexOf(ASN1ObjectIdentifier value)
		{
			return indexOf_Object(value);
		}
		/// <summary>
		/// Removes by value; the int overload below removes by position instead.
		/// </summary>
		public virtual AcceptableResponses remove(ASN1ObjectIdentifier value)
		{
			remove_Object(value);
			return this;
		}
		public virtual AcceptableResponses remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		public virtual void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
