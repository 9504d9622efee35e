/*
 * A choice between a full GeneralNames name under context tag [0] and a RelativeDistinguishedName
 * under [1]. Alternative indexes 0 and 1 link the _info entries, the tag map, set_Object and
 * which(). Both setters reject null and pass the caller's object on to set_Object.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public partial class DistributionPointName:ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Each alternative's info gives the same flag and context tag that the static constructor
		/// uses when filling the map. Both must change together.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)) };

		static DistributionPointName()
		{
			// Registers GeneralNames under tag [0] as alternative 0, and RelativeDistinguishedName
			// under tag [1] as alternative 1.
			new GeneralNames().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new RelativeDistinguishedName().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
		}

		public DistributionPointName():base(_map, _info)
		{
		}
		
		
		public virtual DistributionPointName setFullName(GeneralNames fullName)
		{
			if (fullName == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em fullName");
			set_Object(0, fullName);
			return this;
		}
		

		public virtual GeneralNames getFullName()
		{
            // The cast ignores which(), so check isFullName first.
            return (GeneralNames)get_Object();
		}
		
		
		public virtual bool isFullName()
		{
            return which() == 0;
		}
		
		
		public virtual DistributionPointName setNameRelativeToCRLIssuer(RelativeDistinguishedName nameRelativeToCRLIssuer)
		{
			if (nameRelativeToCRLIssuer == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em nameRelativeToCRLIssuer");
			set_Object(1, nameRelativeToCRLIssuer);
			return this;
		}
		

		public virtual RelativeDistinguishedName getNameRelativeToCRLIssuer()
		{
            return (RelativeDistinguishedName)get_Object();
		}
		
		
		public virtual bool isNameRelativeToCRLIssuer()
		{
            return which() == 1;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
