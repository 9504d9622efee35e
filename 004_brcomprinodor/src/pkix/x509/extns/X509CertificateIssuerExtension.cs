/*
 * Holds the certificate issuer extension value as a list of general names and converts it to and
 * from encoded bytes. Encoding asks the current name list for its general names and returns their
 * bytes. Decoding parses bytes into a CertificateIssuer structure and rebuilds the list from it,
 * replacing whatever list was held. toStringValue writes the names as an indented, bracketed
 * block.
 */
namespace br.com.prinodor.pkix.x509.extns
{
	using System;
	public class X509CertificateIssuerExtension:X509ExtensionObject
	{
		public static readonly System.String OID;
		
		private const bool CRITICAL_DEFAULT = true;
		
		private br.com.prinodor.pkix.x509.imp.X509GeneralNameList names;
		
		public static System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_CERTIFICATEISSUER.ToString();
		}
		
		public X509CertificateIssuerExtension(br.com.prinodor.pkix.x509.imp.X509GeneralNameList names, bool critical):base(OID, critical)
		{
			this.names = names;
		}
		
		/// <summary>
		/// Passes true, so an extension built from names alone is marked critical.
		/// </summary>
		public X509CertificateIssuerExtension(br.com.prinodor.pkix.x509.imp.X509GeneralNameList names):this(names, true)
		{
		}
		
		public X509CertificateIssuerExtension(bool critical):base(OID, critical)
		{
			// Starts with an empty list so encoding and printing have a list to work on before any
			// names are set.
			names = new br.com.prinodor.pkix.x509.imp.X509GeneralNameList();
		}
		
		public X509CertificateIssuerExtension():this(true)
		{
		}
		
		public virtual br.com.prinodor.pkix.x509.imp.X509GeneralNameList getCertificateIssuer()
		{
			return names;
		}
		
		public virtual void  setCertificateIssuer(br.com.prinodor.pkix.x509.imp.X509GeneralNameList certificateIssuer)
		{
			// Replaces the held list with the given reference; no copy is made here.
			this.names = certificateIssuer;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/EncodingException;br/com/prinodor/pkix/x509/X509Exception;")]
		public override sbyte[] getEncodedValue()
		{
			return names.getGeneralNames().getBytes();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/DecodingException;br/com/prinodor/pkix/x509/X509Exception;")]
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.CertificateIssuer issuer = new br.com.prinodor.pkix.x509.imp.asn1.CertificateIssuer();
			issuer.decode(value);
			// The list is replaced only after decode returns, so a decode that throws leaves the
			// previous names in place.
			names = new br.com.prinodor.pkix.x509.imp.X509GeneralNameList(issuer);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[CertificateIssuerExtension:\n");
			// Adds one tab so the names print nested inside the brackets.
			names.toString(sb, tab + "\t");
			sb.append("\n" + tab + "]");
		}
	}
}
