/*
 * Models the CMS UnauthAttributes SET OF Attribute as a typed wrapper over a generic set. Typed
 * get, add, remove and indexOf calls forward to the base collection. A nested selector supplies an
 * Attribute prototype for decoding elements. Add and remove return this so calls can be chained.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using System;
using com.ms.vjsharp.cor;
using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
namespace br.com.prinodor.pkix.cms.asn1 {

	/** ASN.1 type UnauthAttributes.
	Its definition is:
	<blockquote><pre>UnauthAttributes ::= SET SIZE (1..MAX) OF Attribute
    </pre></blockquote>
	*/

	public partial class UnauthAttributes : ASN1SetOf {
		/// <summary>
		/// Static and shared, so every UnauthAttributes instance uses the same selector and the
		/// same prototype Attribute.
		/// </summary>
		private static readonly UnauthAttributesSelector _selector = new UnauthAttributesSelector();
		public UnauthAttributes()
			: base(_selector) {
		}

		/// <summary>
		/// The cast throws InvalidCastException if the element at pos is not an Attribute.
		/// </summary>
		public virtual Attribute get(int pos) {
			return (Attribute) get_Object(pos);
		}

		public  virtual UnauthAttributes add(Attribute value) {
			add_Object(value);
			return this;
		}

		public  virtual UnauthAttributes remove(Attribute value) {
			remove_Object(value);
			return this;
		}

		public  virtual UnauthAttributes remove(int pos) {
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
		public partial class UnauthAttributesSelector : ASN1PrototypeSelector {
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// Returns the same Attribute whatever tag is passed, since every element of this set
            /// has one type.
            /// </summary>
            public virtual ASN1Object select(br.com.prinodor.asn1.Tag tag)
            {
                return obj;
            }
            public virtual String getDescription()
            {
                return "UnauthAttributes";
            }
            public UnauthAttributesSelector()
            {
                // The prototype is created once per selector. The selector is static in the outer
                // class, so in practice this runs once.
                obj = new Attribute();
            }
			[JavaFlags(4227076)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
