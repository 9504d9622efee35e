/*
 * Bag whose value is a nested SafeContents, so bags can contain further bags. The private decoding
 * constructor is reached through FACTORY from PKCS12SafeBag.getInstance. It decodes the value
 * bytes into a PKCS12SafeContents, which decodes its own bags in turn. encodeValue re-encodes the
 * nested bags.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using SafeBag = br.com.prinodor.pkcs.pkcs12.asn1.SafeBag;
	using StringBuffer = java.lang.StringBuffer;

	public class PKCS12SafeContentsBag : PKCS12SafeBag
	{
		public static readonly string OID = PKCS12.OID + ".10.1.6";
		/// <summary>
		/// Both constructors replace this default, so it only matters as a starting value.
		/// </summary>
		private PKCS12SafeContents safeContents = new PKCS12SafeContents();

		/// <exception cref="PKCS12Exception"/>
		private PKCS12SafeContentsBag(SafeBag sb) : base(sb)
		{
			safeContents = new PKCS12SafeContents(sb.getBagValue().getByteArray());
		}

		public PKCS12SafeContentsBag(PKCS12SafeContents safeContents) : base(OID)
		{
			this.safeContents = safeContents;
		}

		public virtual PKCS12SafeContents getSafeContents()
		{
			return safeContents;
		}

		/// <exception cref="PKCS12Exception"/>
		public override sbyte[] encodeValue()
		{
			try
			{
				// Failures while encoding the nested structure are wrapped in PKCS12Exception with
				// the cause kept.
				return safeContents.getSafeContents().getBytes();
			}
			catch (EncodingException e)
			{
				throw new PKCS12Exception("Error encoding safe contents", e);
			}
		}

		public override void toStringValue(StringBuffer sb, string tab)
		{
			safeContents.toString(sb, tab);
		}

		public static readonly PKCS12SafeBagFactory FACTORY = new Factory();
		private class Factory : PKCS12SafeBagFactory
		{
			/// <exception cref="PKCS12Exception"/>
			public virtual PKCS12SafeBag createSafeBag(SafeBag safeBag)
			{
				return new PKCS12SafeContentsBag(safeBag);
			}
		}
	}
}
