/*
 * Keeps a CRL number as a non-negative big integer of at most 160 bits and converts it to and from
 * the ASN.1 CRLNumber form. The value is checked in setCRLNumber, which the public value
 * constructor also goes through. getEncodedValue and toStringValue read the value back, and
 * decodeValue replaces it from bytes.
 */
using System;

namespace br.com.prinodor.pkix.x509.extns
{
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using BigInteger = br.com.prinodor.math.BigInteger;
	using PKIX1Implicit88Constants = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
	using CRLNumber = br.com.prinodor.pkix.x509.imp.asn1.CRLNumber;
	using Extension = br.com.prinodor.pkix.x509.exp.asn1.Extension;
	public class X509CRLNumberExtension:br.com.prinodor.pkix.x509.extns.X509ExtensionObject
	{
		public static readonly System.String OID=getDefOID();
		private br.com.prinodor.math.BigInteger crlNumber;
		
		public static new System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_CRLNUMBER.ToString();
		}
		
		/// <summary> Serves object creating through reflection</summary>
		public X509CRLNumberExtension():base()
		{
		}
		
		public X509CRLNumberExtension(br.com.prinodor.math.BigInteger crlNumber, bool critical):base(OID, critical)
		{
			setCRLNumber(crlNumber);
		}
		
		public virtual br.com.prinodor.math.BigInteger getCRLNumber()
		{
			return crlNumber;
		}
		
		public virtual void  setCRLNumber(br.com.prinodor.math.BigInteger crlNumber)
		{
			// The accepted range is zero upward and at most 160 bits. For example, 2^160 - 1 has
			// bitLength 160 and passes, while 2^160 has 161 and is rejected.
			if (crlNumber.compareTo(br.com.prinodor.math.BigInteger.ZERO) < 0)
				throw new java.lang.IllegalArgumentException("CRL number cannot be negative");
			
			if (crlNumber.bitLength() > 160)
				throw new java.lang.IllegalArgumentException("CRL number cannot be longer than 20 octets");
			
			this.crlNumber = crlNumber;
		}
		
		public override sbyte[] getEncodedValue()
		{
			br.com.prinodor.pkix.x509.imp.asn1.CRLNumber tmp = new br.com.prinodor.pkix.x509.imp.asn1.CRLNumber(crlNumber);
			return tmp.getBytes();
		}
		
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.CRLNumber num = new br.com.prinodor.pkix.x509.imp.asn1.CRLNumber();
			num.decode(value);
			// The decoded value is stored directly, without the range checks that setCRLNumber
			// applies.
			crlNumber = num.getValue();
		}
		
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// Prints the value in hexadecimal; for example, 16 appears as [CRLNumber : 0x10].
			sb.append("[CRLNumber : 0x" + crlNumber.toString(16) + "]");
		}
	}
}
