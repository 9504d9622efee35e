/*
 * Holds a SEQUENCE OF Attribute, with typed accessors over the untyped ASN1SequenceOf members,
 * including a positional insert that the set types lack. The mutators return this for chaining.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
	
	public partial class UaSequence:ASN1SequenceOf
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		/// <summary>
		/// Runs once before any UaSequence is built: a temporary Attribute registers its tag
		/// entries into the shared map, starting from 0. Every constructor then passes that same
		/// map to the base class.
		/// </summary>
		static UaSequence()
		{
			new Attribute()._fillTagMap(_map, 0);
		}

		public virtual Attribute get(int pos)
		{
			return (Attribute) get_Object(pos);
		}
		
		public virtual UaSequence add(Attribute value)
		{
			add_Object(value);
			return this;
		}
		
		public virtual UaSequence insert(int pos, Attribute value)
		{
			insert_Object(pos, value);
			return this;
		}
		
		public virtual int indexOf(Attribute value)
		{
			return indexOf_Object(value);
		}
		
		public virtual UaSequence remove(Attribute value)
		{
			remove_Object(value);
			return this;
		}
		
		public virtual UaSequence remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public UaSequence():base(_map)
		{
		}
	}
}
