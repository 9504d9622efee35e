/*
 * Holds the PKCS #8 SET OF Attribute that PrivateKeyInfo carries as its optional trailing element.
 * Typed get, add, remove and indexOf wrap the untyped ASN1SetOf members, casting reads back to
 * Attribute. All instances share one static selector holding a single Attribute prototype.
 * Mutators return this for chaining, and accept passes the set to a PKCS8Visitor.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs8.asn1
{
	
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1PrototypeSelector = br.com.prinodor.asn1.ASN1PrototypeSelector;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using Tag = br.com.prinodor.asn1.Tag;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
	
	/// <summary> Representa os campos do tipo Attributes
	/// </summary>
	public partial class Attributes:ASN1SetOf
	{
		/// <summary>Decodes every member of the SET as an Attribute.</summary>
		private static readonly AttributesSelector _selector = new AttributesSelector();
		public virtual Attribute get(int pos)
		{
			return (Attribute) get_Object(pos);
		}
		
		public virtual Attributes add(Attribute value)
		{
			add_Object(value);
			return this;
		}
		
		public virtual Attributes remove(Attribute value)
		{
			remove_Object(value);
			return this;
		}
		
		public virtual Attributes remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		public virtual int indexOf(Attribute value)
		{
			return indexOf_Object(value);
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS8Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public Attributes():base(_selector)
		{
		}
		
		public partial class AttributesSelector:ASN1PrototypeSelector
		{
			/// <summary>
			/// Declared as Attribute rather than ASN1Object, unlike the selectors of the PKCS #7
			/// and PKCS #9 sets, but it serves the same role.
			/// </summary>
			private Attribute obj;
			/// <summary>
			/// The tag argument is ignored; the single prototype is returned whatever tag is read.
			/// </summary>
			public virtual ASN1Object select(Tag tag)
			{
				return obj;
			}
			public virtual string getDescription()
			{
				return "Attributes";
			}
			public AttributesSelector()
			{
				obj = new Attribute();
			}
			
			/// throws CloneNotSupportedException
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// Shallow copy: the clone keeps the same obj reference as the original selector.
				return base.MemberwiseClone();
			}
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
