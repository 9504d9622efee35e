/*
 * Makes an ASN.1 INTEGER node whose constructors pass an empty, 64-bit or BigInteger value to the
 * base, and adds a visitor hook.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.ocsp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ess.asn1
{
	/// <summary>Description of the class SecurityClassification</summary>
	public class SecurityClassification:ASN1Integer
	{
		public SecurityClassification():base()
		{
		}
		public SecurityClassification(System.Int64 value):base(value)
		{
		}
		public SecurityClassification(BigInteger value):base(value)
		{
		}
		
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
