/*
 * Adds visitor double dispatch to ContentInfo, so a time-stamp token can be handed to a
 * PKIXTSPVisitor.
 */
namespace br.com.prinodor.pkix.tsp.asn1
{
	using System.Runtime;
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.pkcs.pkcs7.asn1;
	using global::com.ms.vjsharp.cor;

	public class TimeStampToken : ContentInfo
	{
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIXTSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
