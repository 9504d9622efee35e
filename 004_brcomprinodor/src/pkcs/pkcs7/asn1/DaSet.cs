/*
 * Set of DigestAlgorithmIdentifier elements over ASN1SetOf. Instead of a tag map, the base
 * receives a prototype selector that offers a DigestAlgorithmIdentifier for any tag. Typed methods
 * cast or forward to the untyped base methods and return this for chaining.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	public partial class DaSet:br.com.prinodor.asn1.ASN1SetOf
	{
		/// <summary>
		/// Static, so one selector, and with it one prototype object, is shared by every DaSet
		/// instance.
		/// </summary>
		private static readonly DaSetPrototypeSelector _selector = new DaSetPrototypeSelector();
		
		public DaSet():base(_selector)
		{
		}
		
		public  virtual DigestAlgorithmIdentifier get(int pos)
		{
			return (DigestAlgorithmIdentifier) get_Object(pos);
		}
		
		public  virtual DaSet add(DigestAlgorithmIdentifier value)
		{
			add_Object(value);
			return this;
		}
		
		public  virtual DaSet remove(DigestAlgorithmIdentifier value)
		{
			remove_Object(value);
			return this;
		}
		
		public  virtual DaSet remove(int pos)
		{
			remove_Object(pos);
			return this;
		}
		
		public  virtual int indexOf(DigestAlgorithmIdentifier value)
		{
			return indexOf_Object(value);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
		[global::com.ms.vjsharp.cor.InnerAttribute()]
		[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public partial class DaSetPrototypeSelector:br.com.prinodor.asn1.ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			/// <summary>
			/// The tag is ignored: every call returns the same DigestAlgorithmIdentifier that the
			/// constructor created.
			/// </summary>
			public virtual br.com.prinodor.asn1.ASN1Object select(br.com.prinodor.asn1.Tag tag)
			{
				return obj;
			}
			public DaSetPrototypeSelector()
			{
				obj = new DigestAlgorithmIdentifier();
			}
			public virtual System.String getDescription()
			{
				return "DaSet";
			}
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// base.MemberwiseClone makes a shallow copy, so the copy refers to the same
				// prototype object as the source.
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
