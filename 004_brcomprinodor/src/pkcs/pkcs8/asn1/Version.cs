/*
 * An ASN.1 INTEGER type for the PrivateKeyInfo version field, built from a long or a BigInteger,
 * that accepts a PKCS8Visitor.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs8.asn1
{
	
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	using BigInteger = br.com.prinodor.math.BigInteger;
	
	public class Version:ASN1Integer
	{
		public Version()
		{
		}
		
		public Version(long value):base(value)
		{
		}
		public Version(BigInteger value):base(value)
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS8Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
