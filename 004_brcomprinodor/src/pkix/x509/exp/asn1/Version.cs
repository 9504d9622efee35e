/*
 * Wraps an ASN.1 INTEGER as a version number, with a shared V2 instance, constructors from a long
 * or a BigInteger, and accept for visitor dispatch.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class Version : ASN1Integer
	{
		/// <summary>v2, whose encoded value is 1.</summary>
		public static readonly Version V2 = new Version(1);
		
		public Version()
		{
		}
		
		public Version(long value) : base(value)
		{
		}
		
		public Version(BigInteger value) : base(value)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
