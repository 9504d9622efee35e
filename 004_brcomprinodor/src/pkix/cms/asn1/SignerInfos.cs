/*
 * Models the CMS SET OF SignerInfo as a typed wrapper over a generic set. It forwards get, add,
 * remove and indexOf to the base collection and casts results to SignerInfo. The element prototype
 * comes from a nested selector, which returns the same SignerInfo for every tag.
 */
using br.com.prinodor.asn1;
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cms.asn1 {

	/** ASN.1 type SignerInfos.
	Its definition is:
	<blockquote><pre>SignerInfos ::= SET OF SignerInfo
    </pre></blockquote>
	*/
    public partial class SignerInfos : ASN1SetOf {
		/// <summary>
		/// A single static selector, and so a single prototype SignerInfo, is shared by every
		/// SignerInfos instance.
		/// </summary>
		private static readonly SignerInfoSelector _selector = new SignerInfoSelector();

		public SignerInfos()
			: base(_selector) {
		}

		/// <summary>
		/// The cast assumes the element at pos is a SignerInfo; any other element throws
		/// InvalidCastException.
		/// </summary>
		public  virtual SignerInfo get(int pos) {
			return (SignerInfo) get_Object(pos);
		}

		public  virtual SignerInfos add(SignerInfo value) {
			add_Object(value);
			return this;
		}

		public  virtual SignerInfos remove(SignerInfo value) {
			remove_Object(value);
			return this;
		}

		public  virtual SignerInfos remove(int pos) {
			remove_Object(pos);
			return this;
		}

		public  virtual int indexOf(SignerInfo value) {
			return indexOf_Object(value);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor) {
			visitor.visit(this);
		}

		[JavaFlags(32)]
		[InnerAttribute]
		[JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
		public partial class SignerInfoSelector : ASN1PrototypeSelector {
            private br.com.prinodor.asn1.ASN1Object obj;
            /// <summary>
            /// Ignores the tag and returns the one instance created in the constructor, so every
            /// tag maps to a SignerInfo prototype.
            /// </summary>
            public virtual ASN1Object select(br.com.prinodor.asn1.Tag tag)
            {
                return obj;
            }
            public virtual String getDescription()
            {
                return "SignerInfos";
            }
            public SignerInfoSelector()
            {
                obj = new SignerInfo();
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
