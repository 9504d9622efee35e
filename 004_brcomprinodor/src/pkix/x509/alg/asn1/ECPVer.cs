/*
 * Gives the ECParameters version field its own ASN.1 INTEGER type; it adds nothing to ASN1Integer
 * but a visitor hook.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	using global::System.Collections;
	using global::com.ms.vjsharp.cor;

	using br.com.prinodor.asn1;
	using br.com.prinodor.math;

	public class ECPVer : ASN1Integer
	{
		public ECPVer() : base()
		{
		}

		public ECPVer(long value) : base(value)
		{
		}

		#pragma warning disable 809
		public ECPVer(BigInteger value) : base(value)
		{
		}
		#pragma warning restore 809

		/// <summary>
		/// Overload resolution on this picks the visitor method for ECPVer.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
