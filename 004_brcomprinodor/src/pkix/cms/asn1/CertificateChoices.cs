/*
 * Holds one of two certificate forms: a plain Certificate at index 0, or an ExtendedCertificate at
 * index 1 carried under context tag 0. The static constructor registers both forms in a shared tag
 * map, each under its index. That map and the element info array go to the base constructor of
 * every instance. Setters pick the index, and getters cast whatever value is currently held.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using java.lang;

namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class CertificateChoices : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>certificate untagged, extendedCertificate [0] IMPLICIT.</summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)) };

		static CertificateChoices()
		{
			new Certificate()._fillTagMap(_map, 0);
			new ExtendedCertificate().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
		}

		public CertificateChoices() : base(CertificateChoices._map, CertificateChoices._info)
		{
		}

		public virtual CertificateChoices setCertificate(Certificate certificate)
		{
			if (certificate == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em certificate");
			}
			// Index 0 must match the position given to Certificate in the tag map and in the info
			// array.
			set_Object(0, certificate);
			return this;
		}

		/// <summary>
		/// Casts the current value whichever alternative is held, so calling it while an extended
		/// certificate is set throws InvalidCastException; check isCertificate first.
		/// </summary>
		public virtual Certificate getCertificate() => (Certificate)get_Object();

		public virtual bool isCertificate()
		{
			int result;
			if (which() != 0)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual CertificateChoices setExtendedCertificate(ExtendedCertificate extendedCertificate)
		{
			if (extendedCertificate == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em extendedCertificate");
			}
			set_Object(1, extendedCertificate);
			return this;
		}

		public virtual ExtendedCertificate getExtendedCertificate() => (ExtendedCertificate)get_Object();

		public virtual bool isExtendedCertificate() => which() == 1;

		[JavaThrownExceptions(new string[]
	{
		"1;br/com/prinodor/asn1/VisitorException;"
	})]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
    }
}
