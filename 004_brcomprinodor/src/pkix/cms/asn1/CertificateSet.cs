/*
 * Holds a set of CertificateChoices elements, each able to carry either certificate form, with
 * fluent add and remove calls and a visitor hook. One static selector shared by all instances
 * returns the same CertificateChoices prototype for every tag.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class CertificateSet : ASN1SetOf
	{
		private static readonly CertificateSetSelector _selector = new CertificateSetSelector();
		public CertificateSet() : base(_selector)
		{
		}

		public virtual CertificateChoices get(int pos) => (CertificateChoices)get_Object(pos);

		public virtual CertificateSet add(CertificateChoices value)
		{
			add_Object(value);
			return this;
		}

		public virtual CertificateSet remove(CertificateChoices value)
		{
			remove_Object(value);
			return this;
		}

		public virtual CertificateSet remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		public virtual int indexOf(CertificateChoices value) => indexOf_Object(value);

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/VisitorException;"
	})]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}

        [JavaInterfaces(new string[]
	{
		"1;br/com/prinodor/asn1/ASN1PrototypeSelector;"
	})]
		[JavaFlags(32)]
		[InnerAttribute()]

		public partial class CertificateSetSelector : ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			// The prototype is a choice, so telling a plain certificate from an extended one is
			// left to CertificateChoices and its tag map, not to this selector.
			public virtual ASN1Object select(Tag tag) => obj;

			public virtual string getDescription() => "CertificateSet";

			public CertificateSetSelector() => obj = new CertificateChoices();
		}
	}
}
