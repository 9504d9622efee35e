/*
 * Wraps a certificate as a PKCS#12 safe bag, for writing and reading. getInstance turns an X.509
 * certificate object into the X.509 subclass, and encodeValue builds a CertBag from the
 * certificate OID and the subclass's encodeCertValue bytes. The shared FACTORY reads a raw
 * SafeBag: it decodes the value into a CertBag, then uses the certificate OID to unwrap either an
 * OCTET STRING of X.509 bytes or an IA5 string of SDSI text. It passes that result, with the
 * SafeBag, to the matching subclass. The certificate type is used as an index into the name table,
 * so it must be X509_CERT or SDSI_CERT.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs12
{
	public abstract class PKCS12CertBag : PKCS12SafeBag
	{
		public const int X509_CERT = 0;
		public const int SDSI_CERT = 1;
		/// <summary>
		/// Indexed by certType in toStringValue, so the entry order must match X509_CERT (0) and
		/// SDSI_CERT (1).
		/// </summary>
		private static readonly String[] certTypeName = new String[] { "X.509 certificate", "SDSI certificate" };
		private int certType;
		private String certOid;
		/// <summary>
		/// Only X509Certificate is accepted, so this method never builds an SDSI bag. Any other
		/// certificate, or null, raises PKCS12Exception.
		/// </summary>
		[JavaFlags(25)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public static PKCS12CertBag getInstance(java.security.cert.Certificate cert)
		{
			if (cert is java.security.cert.X509Certificate)
				return new br.com.prinodor.pkcs.pkcs12.PKCS12X509CertBag((java.security.cert.X509Certificate)cert);
			throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Unsupported certificate type");
		}
		public abstract java.security.cert.Certificate getCertificate();
		/// <summary>
		/// Reading path: the parsed SafeBag goes to the base, and the type and OID are recorded for
		/// printing and encoding.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		[JavaFlags(4)]
		public PKCS12CertBag(int certType, String certOid, br.com.prinodor.pkcs.pkcs12.asn1.SafeBag safeBag)
			: base(safeBag)
		{
			this.certType = certType;
			this.certOid = certOid;
		}
		/// <summary>
		/// Writing path: the base receives the cert-bag OID, not certOid.
		/// </summary>
		[JavaFlags(4)]
		public PKCS12CertBag(int certType, String certOid)
			: base(OID)
		{
			this.certType = certType;
			this.certOid = certOid;
		}
		virtual public int getCertType()
		{
			return certType;
		}
		virtual public String getCertOid()
		{
			return certOid;
		}
		[JavaFlags(1028)]
		public abstract void toStringCert(java.lang.StringBuffer sb, String tab);
		/// <summary>
		/// Prints the type name and OID, then the subclass's value one tab deeper. A certType
		/// outside 0..1 throws at the table lookup.
		/// </summary>
		public override void toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("cert type:").ToString()).append(certTypeName[certType]).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("cert oid:").ToString()).append(certOid).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("cart value:").ToString());
			toStringCert(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
		}
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		[JavaFlags(1028)]
		public abstract sbyte[] encodeCertValue();
		/// <summary>
		/// The subclass bytes are wrapped as ASN1Any so they are placed as the cert value without
		/// re-encoding. An EncodingException becomes PKCS12Exception.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public override sbyte[] encodeValue()
		{
			br.com.prinodor.pkcs.pkcs12.asn1.CertBag certbag = new br.com.prinodor.pkcs.pkcs12.asn1.CertBag();
			certbag.setCertId(certOid);
			certbag.setCertValue(new br.com.prinodor.asn1.ASN1Any(encodeCertValue()));
			try
			{
				return certbag.getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error encoding CertBag", e);
			}
		}
		/// <summary>
		/// Bag-type OID of a cert bag. It is separate from the per-certificate OIDs that the
		/// factory compares against.
		/// </summary>
		public static readonly String OID = (new java.lang.StringBuffer().append(PKCS12.OID).append(".10.1.3") as java.lang.StringBuffer).ToString();
		public static readonly PKCS12SafeBagFactory FACTORY = new Factory();
		[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/PKCS12SafeBagFactory;")]
		[JavaFlags(42)]
		private class Factory : PKCS12SafeBagFactory
		{
			/// <summary>
			/// The X.509 branch gets raw bytes through getByteArray, and the SDSI branch gets text
			/// through getText. Each decode failure keeps its cause, and an OID that matches
			/// neither subclass raises an exception naming that OID.
			/// </summary>
			[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
			public virtual PKCS12SafeBag createSafeBag(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag safeBag)
			{
				br.com.prinodor.pkcs.pkcs12.asn1.CertBag bag = new br.com.prinodor.pkcs.pkcs12.asn1.CertBag();
				try
				{
					safeBag.getBagValue().copyContent(bag);
				}
				catch (br.com.prinodor.asn1.DecodingException e)
				{
					throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding CertBag", e);
				}
				String oid = bag.getCertId().ToString();
				if (oid.Equals(br.com.prinodor.pkcs.pkcs12.PKCS12X509CertBag.OID))
				{
					br.com.prinodor.asn1.ASN1OctetString value = new br.com.prinodor.asn1.ASN1OctetString();
					try
					{
						bag.getCertValue().copyContent(value);
					}
					catch (br.com.prinodor.asn1.DecodingException e2)
					{
						throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding X509 Certificate in OCTET STRING", e2);
					}
					return new br.com.prinodor.pkcs.pkcs12.PKCS12X509CertBag(value.getByteArray(), safeBag);
				}
				if (oid.Equals(br.com.prinodor.pkcs.pkcs12.PKCS12SDSICertBag.OID))
				{
					br.com.prinodor.asn1.ASN1IA5String value = new br.com.prinodor.asn1.ASN1IA5String();
					try
					{
						bag.getCertValue().copyContent(value);
					}
					catch (br.com.prinodor.asn1.DecodingException e2)
					{
						throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding SDSI Certificate in IA5 STRING", e2);
					}
					return new br.com.prinodor.pkcs.pkcs12.PKCS12SDSICertBag(value.getText(), safeBag);
				}
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception(new java.lang.StringBuffer().append("Unrecognized cert id:").append(oid).ToString());
			}
			[JavaFlags(2)]
			public Factory()
			{
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
			public virtual new Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
