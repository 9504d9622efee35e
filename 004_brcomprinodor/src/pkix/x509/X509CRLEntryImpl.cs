/*
 * Holds one revoked-certificate entry of a CRL: its serial number, revocation date and entry
 * extensions. An entry is built either directly from values or by parsing a decoded
 * RevokedCertificatesElement. The X509CRLEntry getters return the fields, and every extension
 * query is passed on to the held X509Extensions. getRevokedCertificatesElement rebuilds the ASN.1
 * structure from the current fields, and getEncoded serializes it, so changes made through the
 * setters appear in the next encoding.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.j128;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using java.lang;
using java.security.cert;
using java.util;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.x509
{
	/// <summary>
	/// This class provides an interface for accessing the values of a CRL Entry,
	/// as described in IETF RFC 2459. <br/> This class uses the class
	/// RevokedCertificatesElement to store the ASN.1 structures and then parse the
	/// values, conforming the CRL Entry RFC specification.
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.x509.exp.asn1.RevokedCertificatesElement">
	/// </seealso>
	public class X509CRLEntryImpl : X509CRLEntry
	{
		///* unsigned integer - The serial number */
		private BigInteger serialNumber;

		///* time - Revocation date */
		private Date revocationDate;

		///* CrlEntryExtensions - Extensions */
		private X509Extensions extensions;

		/// <summary>
		/// Construct the X509CRLEntry.
		/// </summary>
		public X509CRLEntryImpl(BigInteger serialNumber, Date revocationDate)
		{
			License.checkJ128X509License();
			this.serialNumber = serialNumber;
			this.revocationDate = revocationDate;
			// Starts with an empty extension set rather than null, so hasExtensions and the
			// extension queries work on an entry built from values alone.
			extensions = new X509Extensions();
		}

		/// <exception cref="X509Exception">X509Exception</exception>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public X509CRLEntryImpl(br.com.prinodor.pkix.x509.exp.asn1.RevokedCertificatesElement el)
		{
			License.checkJ128X509License();
			// Both casts assume the element was decoded with these concrete types; the date is
			// read from whichever alternative the Time choice holds.
			serialNumber = ((br.com.prinodor.asn1.ASN1Integer)el.getUserCertificate()).getValue();
			revocationDate = ((br.com.prinodor.asn1.ASN1Time)((br.com.prinodor.asn1.ASN1Choice)el.getRevocationDate()).get_Object()).getTime();
			// Entry extensions are optional; when the field is absent an empty set is used, so
			// extensions is non-null after either constructor.
			if (el.hasCrlEntryExtensions())
			{
				extensions = new X509Extensions(el.getCrlEntryExtensions(), true);
			}
			else
			{
				extensions = new X509Extensions();
			}
		}

		public virtual void setSerialNumber(BigInteger serialNumber)
		{
			this.serialNumber = serialNumber;
		}

		public virtual void setRevocationDate(Date revocationDate)
		{
			this.revocationDate = revocationDate;
		}

		public virtual void setX509Extensions(X509Extensions extensions)
		{
			this.extensions = extensions;
		}

		public virtual X509Extensions getExtensions()
		{
			return extensions;
		}

		public override bool Equals(object o)
		{
			// Equality rests on the serial number alone, so two entries with the same serial but
			// different dates or extensions compare equal.
			return ((X509CRLEntryImpl)o).serialNumber.Equals(serialNumber);
		}

		/// <exception cref="X509Exception">X509Exception</exception>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual br.com.prinodor.pkix.x509.exp.asn1.RevokedCertificatesElement getRevokedCertificatesElement()
		{
			br.com.prinodor.pkix.x509.exp.asn1.RevokedCertificatesElement revCert = new br.com.prinodor.pkix.x509.exp.asn1.RevokedCertificatesElement();
			revCert.setUserCertificate(new br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber(serialNumber));
			br.com.prinodor.pkix.x509.exp.asn1.Time t = new br.com.prinodor.pkix.x509.exp.asn1.Time();
			// The date is always written as UTCTime, even when the entry was parsed from the other
			// Time alternative.
			t.setUtcTime(new br.com.prinodor.asn1.ASN1UTCTime(revocationDate));
			revCert.setRevocationDate(t);
			// An empty extension set leaves the optional field out of the structure instead of
			// writing an empty sequence.
			if (extensions.size() > 0)
			{
				revCert.setCrlEntryExtensions(extensions.getASN1Extensions());
			}
			return revCert;
		}

		/// <exception cref="CRLException">CRLException</exception>
		[JavaThrownExceptions("1;java/security/cert/CRLException;")]
		public override sbyte[] getEncoded()
		{
			try
			{
				return getRevokedCertificatesElement().getBytes();
			}
			catch (X509Exception asnEx)
			{
				// Both encoding failures surface as CRLException, the type getEncoded declares,
				// with the cause's text appended to the message.
				throw new CRLException("Encodeding error :" + (asnEx));
			}
			catch (br.com.prinodor.asn1.EncodingException encodeEx)
			{
				throw new CRLException("Encodeding error :" + (encodeEx));
			}
		}

		public override br.com.prinodor.math.BigInteger getSerialNumber()
		{
			return serialNumber;
		}

		public override Date getRevocationDate()
		{
			return revocationDate;
		}

		public override bool hasExtensions()
		{
			return extensions.size() > 0;
		}

		public override bool hasUnsupportedCriticalExtension()
		{
			return extensions.hasUnsupportedCriticalExtension();
		}

		public override Set getCriticalExtensionOIDs()
		{
			return extensions.getCriticalExtensionOIDs();
		}

		public override Set getNonCriticalExtensionOIDs()
		{
			return extensions.getNonCriticalExtensionOIDs();
		}

		public override sbyte[] getExtensionValue(string oid)
		{
			return extensions.getExtensionValue(oid);
		}

		public override string ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		/// <summary>
		/// Appends a bracketed block whose lines carry the tab prefix, with extensions nested two
		/// tabs deeper; with tab "" the serial line starts with one tab and the extension lines
		/// with two.
		/// </summary>
		public virtual void toString(StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[X509CRLEntryImpl\n");
			sb.append(tab + "\tserial number:" + (serialNumber) + "\n");
			sb.append(tab + "\trevocation date:" + (revocationDate) + "\n");
			if (extensions.size() > 0)
			{
				sb.append(tab + "\textensions:");
				extensions.toString(sb, tab + "\t\t");
			}
			sb.append("\n" + tab + "]");
		}
	}
}
