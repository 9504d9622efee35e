using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.asn1;
using br.com.prinodor.pkix.crypto;
using br.com.prinodor.pkix.etsi;
using br.com.prinodor.pkix.rmi;
using br.com.prinodor.pkix.util;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.attrcert;
using br.com.prinodor.pkix.x509.imp.asn1;
using br.com.prinodor.pkix.x509.imp.encoder;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.ssl.certificate;

namespace br.com.prinodor.pkix.cmp.asn1
{
	/// <summary>
	/// Algorithm identifier that adds only visitor dispatch.
	/// </summary>
	public class PreferredSymmAlgValue : br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier
	{
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		/// <summary>
		/// Fields start at the AlgorithmIdentifier defaults.
		/// </summary>
		public PreferredSymmAlgValue() : base()
		{
		}
	}
}
