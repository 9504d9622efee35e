/*
 * Visits one policy tree node per call, and may throw PolicyTreeVisitorException.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface PolicyTreeVisitor
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/certstore/PolicyTreeVisitorException;")]
		void  visit(PolicyTreeNode node);
	}
}
