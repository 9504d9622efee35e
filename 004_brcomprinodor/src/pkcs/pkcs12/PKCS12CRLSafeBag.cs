/*
 * Wraps a certificate revocation list as a PKCS#12 safe bag, for both writing and reading. For
 * writing, getInstance picks the X.509 subclass for a CRL object, and encodeValue builds a CRLBag
 * from the CRL OID and the subclass's encodeCrlValue bytes. For reading, the shared FACTORY
 * decodes a raw SafeBag's value into a CRLBag, checks the CRL OID, and passes the octet-string
 * bytes and the original SafeBag to the X.509 subclass. The integer CRL type is used as an index
 * into the name table when printing, so it must be X509_CRL.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs12
{
	public abstract class PKCS12CRLSafeBag : PKCS12SafeBag
	{
		public const int X509_CRL = 0;
		/// <summary>
		/// Indexed by crlType in toStringValue. It has one entry, so only X509_CRL (0) can be
		/// printed, and any other type throws at that lookup.
		/// </summary>
		private static readonly String[] crlTypeName = new String[] { "X509 CRL" };
		private int crlType;
		private String crlOid;
		/// <summary>
		/// Chooses by runtime class: an X509CRL gets an X.509 bag. Any other CRL, and also null
		/// because the is-test fails, raises PKCS12Exception.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public static PKCS12CRLSafeBag getInstance(java.security.cert.CRL crl)
		{
			if (crl is java.security.cert.X509CRL)
				return new br.com.prinodor.pkcs.pkcs12.PKCS12X509CRLSafeBag((java.security.cert.X509CRL)crl);
			throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Unsupported CRL type");
		}
		[JavaFlags(1028)]
		public abstract java.security.cert.CRL getCrl();
		/// <summary>
		/// Builds a new bag for writing. The base receives this class's bag-type OID, not the CRL
		/// OID, which is kept separately for encodeValue.
		/// </summary>
		[JavaFlags(4)]
		public PKCS12CRLSafeBag(int crlType, String oid)
			: base(OID)
		{
			this.crlType = crlType;
			this.crlOid = oid;
		}
		/// <summary>
		/// Builds a bag read from an already parsed SafeBag, which is passed to the base as is.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		[JavaFlags(4)]
		public PKCS12CRLSafeBag(int crlType, String oid, br.com.prinodor.pkcs.pkcs12.asn1.SafeBag sb)
			: base(sb)
		{
			this.crlType = crlType;
			this.crlOid = oid;
		}
		virtual public int getCRLType()
		{
			return crlType;
		}
		virtual public String getCRLOid()
		{
			return crlOid;
		}
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		[JavaFlags(1028)]
		public abstract sbyte[] encodeCrlValue();
		/// <summary>
		/// The subclass bytes are wrapped as ASN1Any so they are placed as the CRL value unchanged.
		/// An encoding failure is rethrown as PKCS12Exception with its cause.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		public override sbyte[] encodeValue()
		{
			br.com.prinodor.pkcs.pkcs12.asn1.CRLBag bag = new br.com.prinodor.pkcs.pkcs12.asn1.CRLBag();
			bag.setCrlId(crlOid);
			bag.setCrlValue(new br.com.prinodor.asn1.ASN1Any(encodeCrlValue()));
			try
			{
				return bag.getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error encoding CRL bag", e);
			}
		}
		[JavaFlags(1028)]
		public abstract void toStringCrl(java.lang.StringBuffer sb, String tab);
		/// <summary>
		/// Strips the namespace from the runtime class name, so
		/// br.com.prinodor.pkcs.pkcs12.PKCS12X509CRLSafeBag becomes PKCS12X509CRLSafeBag. It then
		/// prints the type, the OID and the subclass's CRL text one tab deeper, all inside
		/// brackets.
		/// </summary>
		[JavaFlags(4)]
		public override void toStringValue(java.lang.StringBuffer sb, String tab)
		{
			String className = base.GetType().FullName;
			int i = className.LastIndexOf((Char) '.');
			if (i >= 0)
				className = className.Substring(i + 1);
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[").ToString()).append(className).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tcrl type:").ToString()).append(crlTypeName[crlType]).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tcrl oid:").ToString()).append(crlOid).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tcrl:").ToString());
			toStringCrl(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		/// <summary>
		/// Bag-type OID of a CRL bag, passed to the base whenever a new bag is created for writing.
		/// </summary>
		public static readonly String OID = (new java.lang.StringBuffer().append(PKCS12.OID).append(".10.1.4") as java.lang.StringBuffer).ToString();
		public static readonly PKCS12SafeBagFactory FACTORY = new Factory();
		[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/PKCS12SafeBagFactory;")]
		[JavaFlags(42)]
		private class Factory : PKCS12SafeBagFactory
		{
			/// <summary>
			/// Decodes in two steps: first the bag value into a CRLBag, then, for the X.509 CRL OID
			/// only, the CRL value into an OCTET STRING whose bytes go to the subclass. Each
			/// decoding failure becomes a PKCS12Exception that keeps its cause, and an unknown CRL
			/// OID raises one that names that OID.
			/// </summary>
			[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
			public virtual PKCS12SafeBag createSafeBag(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag safeBag)
			{
				br.com.prinodor.pkcs.pkcs12.asn1.CRLBag bag = new br.com.prinodor.pkcs.pkcs12.asn1.CRLBag();
				try
				{
					safeBag.getBagValue().copyContent(bag);
				}
				catch (br.com.prinodor.asn1.DecodingException e)
				{
					throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding CRL bag", e);
				}
				String oid = bag.getCrlId().ToString();
				// As with certificates, an X.509 CRL is carried inside an OCTET STRING, and its bytes
				// go to the subclass.
				if (oid.Equals(br.com.prinodor.pkcs.pkcs12.PKCS12X509CRLSafeBag.OID))
				{
					br.com.prinodor.asn1.ASN1OctetString value = new br.com.prinodor.asn1.ASN1OctetString();
					try
					{
						bag.getCrlValue().copyContent(value);
					}
					catch (br.com.prinodor.asn1.DecodingException e2)
					{
						throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception("Error decoding X509 CRL in OCTET STRING", e2);
					}
					return new br.com.prinodor.pkcs.pkcs12.PKCS12X509CRLSafeBag(value.getByteArray(), safeBag);
				}
				throw new br.com.prinodor.pkcs.pkcs12.PKCS12Exception(new java.lang.StringBuffer().append("Unrecognized crl type oid :").append(oid).ToString());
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
