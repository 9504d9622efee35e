/*
 * Holds a set of CertificateList elements with fluent add and remove calls and a visitor hook.
 * Every instance shares one static selector whose select ignores the tag and returns a single
 * CertificateList prototype, built once in the selector's constructor.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class CertificateRevocationLists : ASN1SetOf
	{
		private static readonly CertificateRevocationListsSelector _selector = new CertificateRevocationListsSelector();
		public CertificateRevocationLists() : base(_selector)
		{
		}

		public virtual CertificateList get(int pos) => (CertificateList)get_Object(pos);

		/// <summary>
		/// Stores the passed list itself; remove and indexOf look it up through the base set
		/// operations.
		/// </summary>
		public virtual CertificateRevocationLists add(CertificateList value)
		{
			add_Object(value);
			return this;
		}

		public virtual CertificateRevocationLists remove(CertificateList value)
		{
			remove_Object(value);
			return this;
		}

		public virtual CertificateRevocationLists remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		public virtual int indexOf(CertificateList value) => indexOf_Object(value);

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

		public partial class CertificateRevocationListsSelector : ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			// Returns the same prototype for any tag, so every element of this set is treated as a
			// CertificateList.
			public virtual ASN1Object select(Tag tag) => obj;

			public virtual string getDescription() => "CertificateRevocationLists";

			public CertificateRevocationListsSelector() => obj = new CertificateList();
		}
	}
}
