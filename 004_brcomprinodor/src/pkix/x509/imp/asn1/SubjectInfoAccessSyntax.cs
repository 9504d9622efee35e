/*
 * An InfoAccessSyntax with no state of its own; overriding accept makes a visitor receive it
 * through its SubjectInfoAccessSyntax overload.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1{
    public class SubjectInfoAccessSyntax:InfoAccessSyntax
	{
		public SubjectInfoAccessSyntax() : base()
		{
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
