/*
 * Typed wrapper for the CMS UnprotectedAttributes SET OF Attribute, built on a generic set. Its
 * get, add, remove and indexOf methods delegate to the base collection, with chaining where they
 * return this. A nested selector gives the base class one Attribute prototype to use for every
 * element, whatever its tag.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using System;
using com.ms.vjsharp.cor;
using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
namespace br.com.prinodor.pkix.cms.asn1 {

	/**
	<blockquote><pre>UnprotectedAttributes ::= SET SIZE (1..MAX) OF Attribute
	</pre></blockquote>
	*/

	public partial class UnprotectedAttributes : ASN1SetOf {
		/// <summary>
		/// One static selector serves all instances, so they share the single prototype it holds.
		/// </summary>
		private static readonly UnprotectedAttributesSelector _selector = new UnprotectedAttributesSelector();
		public UnprotectedAttributes()
			: base(_selector) {
		}

		/// <summary>
		/// The cast fails with InvalidCastException when the stored element at pos is not an
		/// Attribute.
		/// </summary>
		public virtual Attribute get(int pos) {
			return (Attribute) get_Object(pos);
		}

		public  virtual UnprotectedAttributes add(Attribute value) {
			add_Object(value);
			return this;
		}

		public  virtual UnprotectedAttributes remove(Attribute value) {
			remove_Object(value);
			return this;
		}

		public  virtual UnprotectedAttributes remove(int pos) {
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
		public partial class UnprotectedAttributesSelector : ASN1PrototypeSelector {
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// The tag argument is not examined; the same instance from the constructor is returned
            /// every time.
            /// </summary>
            public virtual ASN1Object select(br.com.prinodor.asn1.Tag tag)
            {
                return obj;
            }
            public virtual String getDescription()
            {
                return "UnprotectedAttributes";
            }
            public UnprotectedAttributesSelector()
            {
                // Built once when the static selector is created, and then shared as the prototype
                // for all UnprotectedAttributes elements.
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
