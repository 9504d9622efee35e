/*
 * Holds a set of Attribute elements, used as the authenticated-attributes field of
 * AuthenticatedData, with fluent add and remove calls and a visitor hook. One static selector
 * serves every instance and hands back the same Attribute prototype for any tag.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;


namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class AuthAttributes : ASN1SetOf
	{
		private static readonly AuthAttributesSelector _selector = new AuthAttributesSelector();
		public AuthAttributes() : base(_selector)
		{
		}

		public virtual Attribute get(int pos) => (Attribute)get_Object(pos);

		public virtual AuthAttributes add(Attribute value)
		{
			// Stores the passed instance itself, unlike the identifier list, which builds a new
			// object on add.
			add_Object(value);
			return this;
		}

		public virtual AuthAttributes remove(Attribute value)
		{
			remove_Object(value);
			return this;
		}

		public virtual AuthAttributes remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		public virtual int indexOf(Attribute value) => indexOf_Object(value);

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/VisitorException;"
	})]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}

		[JavaFlags(32)]
		[JavaInterfaces(new string[]
	{
		"1;br/com/prinodor/asn1/ASN1PrototypeSelector;"
	})]
		[InnerAttribute()]

		public partial class AuthAttributesSelector : ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			// Ignores the tag: every element resolves to the single Attribute created in the
			// constructor.
			public virtual ASN1Object select(Tag tag) => obj;

			public virtual string getDescription() => "AuthAttributes";

			public AuthAttributesSelector() => obj = new Attribute();
		}
	}
}
