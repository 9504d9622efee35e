/*
 * Makes BaseDistance a named INTEGER type over ASN1Integer, taking its value handling from the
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
	/// ASN.1 type BaseDistance ISO-IEC__9594.
	/// </summary>
	public class BaseDistance : ASN1Integer
	{
		public BaseDistance()
		{
		}

		/// <summary>
		/// Both value constructors pass the number on to ASN1Integer, which stores and encodes it.
		/// </summary>
		public BaseDistance(long value) : base(value)
		{
		}

		public BaseDistance(BigInteger value) : base(value)
		{
		}

		public virtual void accept(PKIX1Implicit88Visitor visitor)
		{
			// The overload is chosen at compile time for the BaseDistance type, not for
			// ASN1Integer.
			visitor.visit(this);
		}
	}
}
