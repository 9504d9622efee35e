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
using br.com.prinodor.pkix.ssl.certificate;

namespace br.com.prinodor.pkix.cmp.asn1
{
	/// <summary>
	/// Bit string that holds the protection value. It adds only visitor dispatch to
	/// CommomBitString.
	/// </summary>
	public class PKIProtection : br.com.prinodor.asn1.CommomBitString
	{
		public PKIProtection() : base()
		{
		}
		/// <summary>
		/// The byte array goes to the base constructor as given.
		/// </summary>
		public PKIProtection(sbyte[] value) : base(value)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
