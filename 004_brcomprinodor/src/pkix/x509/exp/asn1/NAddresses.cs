/*
 * Wraps an ASN.1 SET OF whose elements are octet strings. Typed get, remove and indexOf forward to
 * the untyped base, and several add overloads wrap raw bytes, another ASN1Object or a ByteSource
 * in a new ASN1OctetString before adding. Every mutator returns this for chaining. The constructor
 * passes a static nested selector whose select returns one ASN1OctetString prototype for any tag.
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
	
	public partial class NAddresses : ASN1SetOf
	{
		/// <summary>
		/// Shared by all instances; its prototype is created once, when the type is initialized.
		/// </summary>
		private static readonly NAddressesSelector _selector = new NAddressesSelector();
		new public virtual ASN1OctetString get(int pos)
		{
			return (ASN1OctetString) ((ASN1SetOf) this).get_Object(pos);
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.NAddresses add(ASN1OctetString value)
		{
			((ASN1SetOf) this).add_Object(value);
			return this;
		}
		
		/// <summary>
		/// Builds a fresh ASN1OctetString from the byte array on each call; the two overloads below
		/// do the same for an ASN1Object, which may raise EncodingException, and for a ByteSource.
		/// </summary>
		virtual public br.com.prinodor.pkix.x509.exp.asn1.NAddresses add(sbyte[] bytes)
		{
			((ASN1SetOf) this).add_Object(new ASN1OctetString(bytes));
			return this;
		}
		
		/// <exception cref="br.com.prinodor.asn1.EncodingException"/>
		virtual public br.com.prinodor.pkix.x509.exp.asn1.NAddresses add(ASN1Object object_Renamed)
		{
			((ASN1SetOf) this).add_Object(new ASN1OctetString(object_Renamed));
			return this;
		}
		
		virtual public br.com.prinodor.pkix.x509.exp.asn1.NAddresses add(ByteSource byteSource)
		{
			((ASN1SetOf) this).add_Object(new ASN1OctetString(byteSource));
			return this;
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.NAddresses remove(ASN1OctetString value)
		{
			((ASN1SetOf) this).remove_Object(value);
			return this;
		}
		
		new public virtual br.com.prinodor.pkix.x509.exp.asn1.NAddresses remove(int pos)
		{
			((ASN1SetOf) this).remove_Object(pos);
			return this;
		}
		
		new public virtual int indexOf(ASN1OctetString value)
		{
			return ((ASN1SetOf) this).indexOf_Object(value);
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public NAddresses()
			: base(_selector)
		{
		}
		[JavaFlags(32)]
		[InnerAttribute]
		[JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
		public partial class NAddressesSelector : ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			/// <summary>
			/// Returns the same octet-string prototype whatever tag is passed.
			/// </summary>
			virtual public ASN1Object select(Tag tag)
			{
				return obj;
			}
			
			virtual public System.String getDescription()
			{
				return "NAddresses";
			}
			
			public NAddressesSelector()
			{
				obj = new ASN1OctetString();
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
