/*
 * Holds a SET OF SignerInfo elements. Typed get, add, remove and indexOf wrap the untyped
 * ASN1SetOf members, and get casts each result back to SignerInfo. Every instance is built over
 * one static SiSetSelector, whose select returns the same SignerInfo prototype for any tag. The
 * mutators return this so calls can be chained, and accept hands the set to a PKCS7Visitor.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1PrototypeSelector = br.com.prinodor.asn1.ASN1PrototypeSelector;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public partial class SiSet:ASN1SetOf
	{
		private static readonly SiSetSelector _selector = new SiSetSelector();
		public virtual SignerInfo get(int pos)
		{
			return (SignerInfo) get_Object(pos);
		}
		
		public virtual SiSet add(SignerInfo value)
		{
			add_Object(value);
			return this;
		}
		
		public virtual SiSet remove(SignerInfo value)
		{
			remove_Object(value);
			return this;
		}
		
		public virtual SiSet remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		public virtual int indexOf(SignerInfo value)
		{
			return indexOf_Object(value);
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public SiSet():base(_selector)
		{
		}
		
		public partial class SiSetSelector:ASN1PrototypeSelector
		{
			/// <summary>
			/// Created once in the constructor and handed back for every tag, so all select calls
			/// share this one SignerInfo instance.
			/// </summary>
			private br.com.prinodor.asn1.ASN1Object obj;
			public virtual ASN1Object select(br.com.prinodor.asn1.Tag tag)
			{
				return obj;
			}
			public virtual string getDescription()
			{
				return "SiSet";
			}
			public SiSetSelector() 
			{
				obj = new SignerInfo();
			}
			
			/// throws CloneNotSupportedException
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// The returned copy is shallow, so it shares the obj prototype reference with the
				// original selector.
				return base.MemberwiseClone();
			}
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
