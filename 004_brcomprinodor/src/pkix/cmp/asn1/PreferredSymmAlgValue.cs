/*
 * AlgorithmIdentifier subtype that adds only a visitor hook, letting a PKIXCMPVisitor handle this
 * type apart from other algorithm identifiers.
 */
using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public class PreferredSymmAlgValue : br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier
	{
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for PreferredSymmAlgValue.
			visitor.visit(this);
		}
		public PreferredSymmAlgValue() : base()
		{
		}
	}
}
