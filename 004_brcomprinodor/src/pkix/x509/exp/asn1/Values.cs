/*
 * Represents an ASN.1 SET OF AttributeValue. Instead of a tag map it gives the base a prototype
 * selector. That selector returns the same AttributeValue prototype for every tag, so elements of
 * any tag are decoded as attribute values. The add overloads wrap incoming ASN1Any or ASN1Object
 * values in a new AttributeValue before storing them.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class Values : ASN1SetOf
	{
		/// <summary>
		/// One selector, and so one prototype object, is shared by all Values instances.
		/// </summary>
		private static readonly ValuesSelector _selector = new ValuesSelector();
		[JavaFlags(32)]
		[JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
		[InnerAttribute]
		public partial class ValuesSelector : ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			
			/// <summary>
			/// The tag argument is ignored.
			/// </summary>
			public virtual ASN1Object select(Tag tag)
			{
				return obj;
			}
			
			/// <summary>
			/// Returns a fixed label for this selector.
			/// </summary>
			public virtual string getDescription()
			{
				return "Values";
			}
			
			public ValuesSelector()
			{
				obj = new AttributeValue();
			}
			
			[JavaFlags(4227076)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone((object) this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString((object) this);
			}
		}
		
		public Values() : base(_selector)
		{
		}
		
		public virtual AttributeValue get(int pos)
		{
			return (AttributeValue) ((ASN1SetOf)(object) this).get_Object(pos);
		}
		
		public virtual Values add(ASN1Any value)
		{
			((ASN1SetOf)(object) this).add_Object((ASN1Object) new AttributeValue(value));
			return this;
		}
		
		/// <summary>
		/// Unlike the ASN1Any overload, this path declares EncodingException.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual Values add(ASN1Object value)
		{
			((ASN1SetOf)(object) this).add_Object((ASN1Object) new AttributeValue(value));
			return this;
		}
		
		/// <summary>
		/// remove and indexOf work on the stored AttributeValue wrappers, not on the raw values
		/// that were passed to add.
		/// </summary>
		public virtual Values remove(AttributeValue value)
		{
			((ASN1SetOf)(object) this).remove_Object((ASN1Object) value);
			return this;
		}
		
		public virtual Values remove(int pos)
		{
			((ASN1SetOf)(object) this).remove_Object(pos);
			return this;
		}
		
		public virtual int indexOf(AttributeValue value)
		{
			return ((ASN1SetOf)(object) this).indexOf_Object((ASN1Object) value);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
