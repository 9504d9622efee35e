/*
 * Represents the optional unsignedAttrs set of a SignerInfo as a typed SET OF Attribute. Element
 * access, insertion, removal and lookup go through the generic base collection, with results cast
 * to Attribute. A nested selector returns one Attribute prototype for any tag, which the base
 * class uses when decoding elements.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using System;
using com.ms.vjsharp.cor;
using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
namespace br.com.prinodor.pkix.cms.asn1 {

	/** ASN.1 type UnsignedAttributes.
	Its definition is:
	<blockquote><pre>UnsignedAttributes ::= SET SIZE (1..MAX) OF Attribute
    </pre></blockquote>
	*/

	public partial class UnsignedAttributes : ASN1SetOf {
		/// <summary>
		/// Static, so every UnsignedAttributes instance, including those created while decoding
		/// SignerInfo, shares this selector and its prototype.
		/// </summary>
		private static readonly UnsignedAttributesSelector _selector = new UnsignedAttributesSelector();
		public UnsignedAttributes()
			: base(_selector) {
		}

		/// <summary>
		/// The cast throws InvalidCastException if the element at pos is of another type.
		/// </summary>
		public virtual Attribute get(int pos) {
			return (Attribute) get_Object(pos);
		}

		public  virtual UnsignedAttributes add(Attribute value) {
			add_Object(value);
			return this;
		}

		public  virtual UnsignedAttributes remove(Attribute value) {
			remove_Object(value);
			return this;
		}

		public  virtual UnsignedAttributes remove(int pos) {
			remove_Object(pos);
			return this;
		}

		public  virtual int indexOf(Attribute value) {
			return indexOf_Object(value);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor) {
			visitor.visit(this);
		}

		[JavaFlags(32)]
		[InnerAttribute]
		[JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
		public partial class UnsignedAttributesSelector : ASN1PrototypeSelector {
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// Ignores the tag and always hands back the one Attribute made in the constructor.
            /// </summary>
            public virtual ASN1Object select(br.com.prinodor.asn1.Tag tag)
            {
                return obj;
            }
            public virtual String getDescription()
            {
                return "UnsignedAttributes";
            }
            public UnsignedAttributesSelector()
            {
                // Runs once, when the static selector field of the outer class is initialised.
                obj = new Attribute();
            }
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
			public virtual Object MemberwiseClone() {
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override String ToString() {
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
