using System;
using com.ms.vjsharp.cor;
using j = com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.ess
{
	using BigInteger = br.com.prinodor.math.BigInteger;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using X509DirectoryName = br.com.prinodor.pkix.x509.imp.X509DirectoryName;
	using X509GeneralName = br.com.prinodor.pkix.x509.imp.X509GeneralName;
	using X509GeneralNameList = br.com.prinodor.pkix.x509.imp.X509GeneralNameList;
	using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
	using IssuerSerial = br.com.prinodor.pkix.ess.asn1.IssuerSerial;
	
	/// <summary> This class implements the <code>IssuerSerial</code> structure defined in
	/// RFC 2634 section 5.4.1. The structure has the following syntax:
	/// <pre>
	/// IssuerSerial ::= SEQUENCE {
	/// 	issuer GeneralNames,
	/// 	serialNumber CertificateSerialNumber }
	/// </pre>
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.ess.asn1.IssuerSerial">
	/// </seealso>
	public class ESSIssuerSerial
	{
		private X509GeneralNameList issuer;
		private BigInteger serialNumber;
		
		/// <summary> Constructs a new instance without specifying values
		/// for this instance.
		/// </summary>
		public ESSIssuerSerial()
		{
		}
		
		/// <summary> Constructs a new instance based on values extracted
		/// from a specified X509 certificate.
		/// 
		/// </summary>
		/// <param name="certificate">a valid, initialized certificate
		/// 
		/// </param>
		public ESSIssuerSerial(java.security.cert.X509Certificate certificate)
		{
			// The certificate's issuer name becomes the only entry of the general names list.
			X509DirectoryName issuerDN = new X509DirectoryName(certificate.getIssuerDN());
			this.issuer = new X509GeneralNameList();
			// The cast requires X509DirectoryName to be a kind of X509GeneralName; otherwise it
			// fails at run time.
			this.issuer.add((X509GeneralName) issuerDN);
			// The serial number is assigned straight to the local BigInteger type, so the
			// certificate must supply that type.
			this.serialNumber = certificate.getSerialNumber();
		}
		
		/// <summary> Constructs a new instance based on values extracted
		/// from the specified IssuerSerial ASN.1 instance.
		/// 
		/// </summary>
		/// <param name="issuerSerial">a reference to a valid and initialized
		/// form of IssuerSerial
		/// 
		/// </param>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/ess/ESSDecodingException;")]
		public ESSIssuerSerial(IssuerSerial issuerSerial)
		{
			try
			{
				// A malformed issuer name list is reported as ESSDecodingException.
				this.issuer = new X509GeneralNameList(issuerSerial.getIssuer());
			}
			catch (X509Exception xe)
			{
				throw new ESSDecodingException(xe);
			}
			// The serial number is read only after the issuer decodes successfully.
			this.serialNumber = ((ASN1Integer) issuerSerial.getSerialNumber()).getValue();
		}
		
		/// <summary> Returns an initialized IssuerSerial instance
		/// with values based on this instance.
		/// </summary>
		/// <returns> an initialized IssuerSerial instance
		/// </returns>
		/// <throws>  ESSEncodingException </throws>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/ess/ESSEncodingException;")]
		public virtual IssuerSerial getIssuerSerial()
		{
			IssuerSerial retVal = new IssuerSerial();
			try
			{
				// A failure while converting the names back to the encoded form is reported as
				// ESSEncodingException; the serial number is then never set.
				retVal.setIssuer(issuer.getGeneralNames());
			}
			catch (X509Exception xe)
			{
				throw new ESSEncodingException(xe);
			}
			retVal.setSerialNumber(this.serialNumber);
			return retVal;
		}
		
		/// <summary> Returns the issuer.
		/// 
		/// </summary>
		/// <returns> Returns the issuer.
		/// </returns>
		public virtual X509GeneralNameList getIssuer()
		{
			return issuer;
		}
		
		/// <summary> Sets the issuer.
		/// 
		/// </summary>
		/// <param name="aIssuer">The issuer to set.
		/// </param>
		public virtual void  setIssuer(X509GeneralNameList aIssuer)
		{
			this.issuer = aIssuer;
		}
		
		/// <summary> Returns the serialNumber.
		/// 
		/// </summary>
		/// <returns> Returns the serialNumber.
		/// </returns>
		public virtual BigInteger getSerialNumber()
		{
			return serialNumber;
		}
		
		/// <summary> Sets the serialNumber.
		/// 
		/// </summary>
		/// <param name="aSerialNumber">The serialNumber to set.
		/// </param>
		public virtual void  setSerialNumber(BigInteger aSerialNumber)
		{
			this.serialNumber = aSerialNumber;
		}
		
		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary> Creates a String representation of this instance.
		/// This method requires an StringBuffer instance and a string and
		/// returns a String that contains all significant elements of the
		/// current class (this instance) on differing lines for every
		/// data field. To allow pretty nested printing every data field
		/// of this instance will be prefixed  with the prefix tab.
		/// This method calls the toString methods of every data field
		/// (if such method exists) with the given tab String which is
		/// a TAB to allow pretty printing.
		/// 
		/// </summary>
		/// <param name="sb">the StringBuffer which gets the String representation
		/// of this instance.
		/// </param>
		/// <param name="tab">the string for data fields are set off.
		/// </param>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("IssuerSerial {\n");
			
			sb.append(tab + "\tissuer: ");
			// Both fields must be set before printing; a null issuer or serial number fails here.
			this.issuer.toString(sb, tab + "\t");
			sb.append("\n");
			
			sb.append(tab + "\tserialNumber: " + this.serialNumber.ToString() + "\n");
			
			sb.append(tab + "}");
		}
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public new virtual object MemberwiseClone()
		{
			// Runs the Java clone check before the shallow copy; the issuer list and serial are
			// shared with the clone, not copied.
			j.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
