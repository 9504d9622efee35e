/*
 * Wraps an ASN.1 SEQUENCE OF OrganizationalUnitName entries with typed accessors over the untyped
 * base list, and its mutators return this for chaining. The static tag map is filled from an
 * OrganizationalUnitName at type initialization and handed to every instance's base constructor.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public partial class OrganizationalUnitNames : ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static OrganizationalUnitNames()
		{
			new OrganizationalUnitName()._fillTagMap(_map, 0);
		}

		new public virtual OrganizationalUnitName get(int pos)
		{
			return (OrganizationalUnitName) ((ASN1SequenceOf) this).get_Object(pos);
		}
		
		/// <summary>
		/// Wraps the text in a new OrganizationalUnitName; a null string is passed to the base as
		/// null instead of being wrapped.
		/// </summary>
		virtual public br.com.prinodor.pkix.x509.exp.asn1.OrganizationalUnitNames add(System.String value_Renamed)
		{
			((ASN1SequenceOf) this).add_Object(value_Renamed != null?new OrganizationalUnitName(value_Renamed):null);
			return this;
		}
		
		/// <summary>
		/// Same wrapping as add, with pos passed on to the base insert.
		/// </summary>
		virtual public br.com.prinodor.pkix.x509.exp.asn1.OrganizationalUnitNames insert(int pos, System.String value_Renamed)
		{
			((ASN1SequenceOf) this).insert_Object(pos, value_Renamed != null?new OrganizationalUnitName(value_Renamed):null);
			return this;
		}
		
		new public virtual int indexOf(OrganizationalUnitName value)
		{
			return ((ASN1SequenceOf) this).indexOf_Object(value);
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.OrganizationalUnitNames remove(OrganizationalUnitName value)
		{
			((ASN1SequenceOf) this).remove_Object(value);
			return this;
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.OrganizationalUnitNames remove(int pos)
		{
			((ASN1SequenceOf) this).remove_Object(pos);
			return this;
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public OrganizationalUnitNames()
			: base(_map)
		{
		}
	}
}
