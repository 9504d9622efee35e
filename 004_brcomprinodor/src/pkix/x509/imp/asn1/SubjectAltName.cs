/*
 * A GeneralNames list that adds nothing but an accept override, so a visitor receives it through
 * its SubjectAltName overload.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1{
    public class SubjectAltName:GeneralNames
	{
		public SubjectAltName():base()
		{
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
