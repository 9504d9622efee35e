using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <summary>
	/// Class that represents the ResponseStatus element
	/// described in the OCSP Specification.
	/// </summary>
	public class OCSPResponseStatus : ASN1Enumerated
	{
		/// <summary>successful (0) of RFC 2560.</summary>
		public static readonly OCSPResponseStatus SUCCESSFUL = new OCSPResponseStatus(0);
		/// <summary>
		/// The constructors forward the status value unchanged; no range check is done here.
		/// </summary>
		public OCSPResponseStatus()
		{
		}

		public OCSPResponseStatus(long value) : base(value)
		{
		}

		public OCSPResponseStatus(BigInteger value) : base(value)
		{
		}

		/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			// Dispatches to the visitor overload for response status rather than the one for a
			// plain enumerated value.
			visitor.visit(this);
		}
	}
}
