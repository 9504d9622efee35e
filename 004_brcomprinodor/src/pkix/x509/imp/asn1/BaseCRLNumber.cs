/*
 * Makes BaseCRLNumber an integer type distinct from CRLNumber, taking its value handling from the
 * base and adding only visitor dispatch.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1
{
	using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using BigInteger = br.com.prinodor.math.BigInteger;
	/// <summary>
	/// ASN.1 type BaseCRLNumber ISO-IEC__9594.
	/// </summary>
	public class BaseCRLNumber : CRLNumber
	{
		public BaseCRLNumber()
		{
		}

		/// <summary>
		/// Both value constructors only pass the number on to CRLNumber, which stores and encodes
		/// it.
		/// </summary>
		public BaseCRLNumber(long value) : base(value)
		{
		}

		public BaseCRLNumber(BigInteger value) : base(value)
		{
		}

		public override void accept(PKIX1Implicit88Visitor visitor)
		{
			// Resolved at compile time against BaseCRLNumber, so the visitor can treat it apart
			// from a plain CRLNumber.
			visitor.visit(this);
		}
	}
}
