/*
 * Holds the optional notBefore and notAfter bounds of the private key usage period extension and
 * converts them to and from the ASN.1 PrivateKeyUsagePeriod structure. Each bound that is present
 * is written as a GeneralizedTime. A null date means the bound is absent, so it is skipped when
 * encoding and when printing.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp;
using br.com.prinodor.pkix.x509.imp.asn1;
using Oid = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
using Date=java.util.Date;
namespace br.com.prinodor.pkix.x509.extns
{
	public  class X509PrivateKeyUsagePeriodExtension:X509ExtensionObject
	{
		public static readonly System.String OID=Oid.ID_CE_PRIVATEKEYUSAGEPERIOD.ToString();
		public static System.String getDefOID()
		{
			return Oid.ID_CE_PRIVATEKEYUSAGEPERIOD.ToString();
		}


		private Date notBefore;


		private Date notAfter;

		
		protected internal X509PrivateKeyUsagePeriodExtension():base()
		{
		}

		public X509PrivateKeyUsagePeriodExtension(Date notBefore, Date notAfter, bool critical):base(OID, critical)
		{
			this.notBefore = notBefore;
			this.notAfter = notAfter;
		}

		public virtual void  setNotBefore(Date notBefore)
		{
			this.notBefore = notBefore;
		}

		public virtual Date getNotBefore()
		{
			return notBefore;
		}

		public virtual void  setNotAfter(Date notAfter)
		{
			this.notAfter = notAfter;
		}

		public virtual Date getNotAfter()
		{
			return notAfter;
		}

		/// <throws>  EncodingException </throws>
		public override sbyte[] getEncodedValue()
		{
			PrivateKeyUsagePeriod pkup = new PrivateKeyUsagePeriod();
			// Only bounds that are set go into the structure; with both null, the structure is
			// encoded with neither time.
			if (notBefore != null)
				pkup.setNotBefore(new ASN1GeneralizedTime(notBefore));
			if (notAfter != null)
				pkup.setNotAfter(new ASN1GeneralizedTime(notAfter));
			return pkup.getBytes();
		}

		/// <throws>  DecodingException </throws>
		public override void  decodeValue(sbyte[] value)
		{
			PrivateKeyUsagePeriod pkup = new PrivateKeyUsagePeriod();
			pkup.decode(value);
			// Only bounds present in the encoding are overwritten, so a missing bound keeps the
			// value it held before.
			if (pkup.hasNotBefore())
				notBefore = pkup.getNotBefore().getTime();
			if (pkup.hasNotAfter())
				notAfter = pkup.getNotAfter().getTime();
		}

		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[PrivateKeyUsagePeriodExtension\n");
			if (notBefore != null)
				sb.append(tab + "\t notBefore:" + notBefore + "\n");
			if (notAfter != null)
				sb.append(tab + "\t notAfter:" + notAfter + "\n");
			sb.append(tab + "]");
		}
	}
}
