/*
 * Holds an ordered sequence of object identifiers and offers fluent add, insert, remove and lookup
 * calls that each return the same instance, so calls can be chained. A static tag map, filled once
 * with the object-identifier element, is handed to every instance through the base constructor.
 * Each add or insert overload builds a fresh ASN1ObjectIdentifier from its argument before storing
 * it. The argument can be an existing identifier, an int array, a string, or a prefix plus an arc
 * list.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;


namespace br.com.prinodor.pkix.cmp.asn1
{
	public partial class UnsupportedOIDsValue : ASN1SequenceOf
	{
		/// <summary>
		/// Shared by all instances and filled only once, in the static constructor, before any
		/// instance can pass it to the base.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static UnsupportedOIDsValue()
		{
			new ASN1ObjectIdentifier()._fillTagMap(_map, 0);
		}

		public UnsupportedOIDsValue() : base(_map)
		{
		}

		public virtual ASN1ObjectIdentifier get(int pos) => (ASN1ObjectIdentifier)get_Object(pos);

		public virtual UnsupportedOIDsValue add(ASN1ObjectIdentifier value)
		{
			// Stores a new identifier built from value.getID() rather than the caller's instance;
			// a null value fails at the getID call.
			add_Object(new ASN1ObjectIdentifier(value.getID()));
			return this;
		}

		public virtual UnsupportedOIDsValue insert(int pos, ASN1ObjectIdentifier value)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(value.getID()));
			return this;
		}

		public virtual UnsupportedOIDsValue add(int[] oid)
		{
			add_Object(new ASN1ObjectIdentifier(oid));
			return this;
		}

		public virtual UnsupportedOIDsValue insert(int pos, int[] oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(oid));
			return this;
		}

		public virtual UnsupportedOIDsValue add(ASN1ObjectIdentifier prefix, int[] oid)
		{
			add_Object(new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}

		public virtual UnsupportedOIDsValue insert(int pos, ASN1ObjectIdentifier prefix, int[] oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}

		[JavaThrownExceptions(new string[]
	{
		"1;java/lang/NumberFormatException;"
	})]
		public virtual UnsupportedOIDsValue add(string oid)
		{
			add_Object(new ASN1ObjectIdentifier(oid));
			return this;
		}

		public virtual UnsupportedOIDsValue insert(int pos, string oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(oid));
			return this;
		}

		[JavaThrownExceptions(new string[]
	{
		"1;java/lang/NumberFormatException;"
	})]
		public virtual UnsupportedOIDsValue add(ASN1ObjectIdentifier prefix, string oid)
		{
			add_Object(new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}

		public virtual UnsupportedOIDsValue insert(int pos, ASN1ObjectIdentifier prefix, string oid)
		{
			insert_Object(pos, new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}

		public virtual int indexOf(ASN1ObjectIdentifier value) => indexOf_Object(value);

		public virtual UnsupportedOIDsValue remove(ASN1ObjectIdentifier value)
		{
			remove_Object(value);
			return this;
		}

		public virtual UnsupportedOIDsValue remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/VisitorException;"
	})]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
    }
}
