/*
 * Models an ASN.1 CHOICE whose three alternatives (ASN1Null, RevokedInfo and UnknownInfo) are told
 * apart by context-specific tags 0, 1 and 2. The static constructor registers each alternative
 * type with its tag and index in a shared TagMap. The base class receives that map together with
 * _info. Each setter stores its alternative under its index, and the isX methods compare which()
 * against that index. The getters cast whatever alternative is currently held, so they should only
 * be used after the matching isX check.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using java.lang;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <remarks>
	/// Class that represents the CertStatus element
	/// described in the OCSP Specification.
	/// </remarks>
	public partial class CertStatus : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Positions in this array are the alternative indexes: entry 0 is tag 0, entry 1 is tag 1
		/// and entry 2 is tag 2, matching fillTagMap and set_Object.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2)) };

		/// <summary>
		/// Runs once per type, so all instances share one filled map; a throwaway instance of each
		/// alternative registers its tag and index.
		/// </summary>
		static CertStatus()
		{
			new ASN1Null().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new RevokedInfo().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
			new UnknownInfo().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
		}

		[Modifiers(Modifiers.Public)]
		public CertStatus() : base(_map, _info)
		{
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertStatus setGood(ASN1Null good)
		{
			if (good == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em good");
			// Index 0 is the value that isGood tests for.
			set_Object(0, good);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual ASN1Null getGood()
		{
			// Throws InvalidCastException if the choice currently holds a revoked or unknown
			// alternative.
			return((ASN1Null)(ASN1Null)get_Object());
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool isGood()
		{
			return (0 == which());
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertStatus setRevoked(RevokedInfo revoked)
		{
			if (revoked == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em revoked");
			set_Object(1, revoked);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual RevokedInfo getRevoked()
		{
			return((RevokedInfo)(RevokedInfo)get_Object());
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool isRevoked()
		{
			return (1 == which());
		}

		[Modifiers(Modifiers.Public)]
		public virtual CertStatus setUnknown(UnknownInfo unknown)
		{
			if (unknown == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em unknown");
			set_Object(2, unknown);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual UnknownInfo getUnknown()
		{
			return((UnknownInfo)(UnknownInfo)get_Object());
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool isUnknown()
		{
			return (2 == which());
		}

/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
