/*
 * Wraps a generic ASN.1 SET OF as a collection of ExtensionAttribute values. The typed get, add,
 * remove and indexOf methods cast or forward to the untyped base operations, and the mutators
 * return the same instance so calls can be chained. The constructor hands the base a nested
 * selector, one static instance shared by every set, whose select answers any tag with a single
 * ExtensionAttribute prototype. accept double-dispatches to the visitor overload for this type.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public partial class ExtensionAttributes : ASN1SetOf
	{
		/// <summary>
		/// Built once when the type is initialized and passed to each instance's base constructor,
		/// so all sets share this selector and its one prototype.
		/// </summary>
		private static readonly ExtensionAttributesSelector _selector = new ExtensionAttributesSelector();
		new public virtual ExtensionAttribute get(int pos)
		{
			return (ExtensionAttribute) ((ASN1SetOf) this).get_Object(pos);
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttributes add(ExtensionAttribute value)
		{
			((ASN1SetOf) this).add_Object(value);
			return this;
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttributes remove(ExtensionAttribute value)
		{
			((ASN1SetOf) this).remove_Object(value);
			return this;
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttributes remove(int pos)
		{
			((ASN1SetOf) this).remove_Object(pos);
			return this;
		}
		
		new public virtual int indexOf(ExtensionAttribute value)
		{
			return ((ASN1SetOf) this).indexOf_Object(value);
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public ExtensionAttributes()
			: base(_selector)
		{
		}
		[JavaFlags(32)]
		[InnerAttribute]
		[JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
		public partial class ExtensionAttributesSelector : ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			/// <summary>
			/// Ignores the tag and returns the same prototype object on every call.
			/// </summary>
			virtual public ASN1Object select(Tag tag)
			{
				return obj;
			}
			
			virtual public System.String getDescription()
			{
				return "ExtensionAttributes";
			}
			
			public ExtensionAttributesSelector()
			{
				obj = new ExtensionAttribute();
			}
			
			[JavaFlags(4227076)]
			/// <exception cref="java.lang.CloneNotSupportedException"/>
			virtual public System.Object MemberwiseClone()
			{
				ObjectImpl.clone(((System.Object) this));
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(((System.Object) this));
			}
		}
	}
}
