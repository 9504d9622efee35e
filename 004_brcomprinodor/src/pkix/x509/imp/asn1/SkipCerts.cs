/*
 * An ASN1Integer subclass whose constructors pass no value, a long or a BigInteger straight to the
 * base, and whose accept routes it to the visitor's SkipCerts overload.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1{
	using br.com.prinodor.asn1;

    using br.com.prinodor.math;
    
    public class SkipCerts:br.com.prinodor.asn1.ASN1Integer
	{
		public SkipCerts() : base()
		{
		}
		
		public SkipCerts(long value) : base(value)
		{
		}
		
		public SkipCerts(BigInteger value) : base(value)
		{
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
