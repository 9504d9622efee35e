/*
 * Holds a SET OF Attribute for PKCS #9. Typed get, add, remove and indexOf wrap the untyped
 * ASN1SetOf members, and get casts results to Attribute. Every instance is constructed over one
 * static selector whose select returns a single shared Attribute prototype regardless of tag.
 * Mutators return this so calls chain, and accept passes the set to a PKCS9Visitor.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1PrototypeSelector = br.com.prinodor.asn1.ASN1PrototypeSelector;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using Tag = br.com.prinodor.asn1.Tag;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
	
	public partial class ExtendedCertificateAttributes:ASN1SetOf
	{
		private static readonly ExtendedCertificateAttributesSelector _selector = new ExtendedCertificateAttributesSelector();
		public virtual Attribute get(int pos)
		{
			return (Attribute) get_Object(pos);
		}
		
		public virtual ExtendedCertificateAttributes add(Attribute value)
		{
			add_Object(value);
			return this;
		}
		
		public virtual ExtendedCertificateAttributes remove(Attribute value)
		{
			remove_Object(value);
			return this;
		}
		
		public virtual ExtendedCertificateAttributes remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		public virtual int indexOf(Attribute value)
		{
			return indexOf_Object(value);
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public ExtendedCertificateAttributes():base(_selector)
		{
		}
		
		public partial class ExtendedCertificateAttributesSelector:ASN1PrototypeSelector
		{
			/// <summary>
			/// Created once in the constructor and shared by all sets built over the static
			/// selector.
			/// </summary>
			private br.com.prinodor.asn1.ASN1Object obj;
			/// <summary>
			/// The tag is not examined; every element is matched to the same prototype.
			/// </summary>
			public virtual ASN1Object select(Tag tag)
			{
				return obj;
			}
			public virtual string getDescription()
			{
				return "ExtendedCertificateAttributes";
			}
			public ExtendedCertificateAttributesSelector()
			{
				obj = new Attribute();
			}
			
			/// throws CloneNotSupportedException
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// The returned copy is shallow, so it keeps the same obj reference as the
				// original.
				return base.MemberwiseClone();
			}
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
