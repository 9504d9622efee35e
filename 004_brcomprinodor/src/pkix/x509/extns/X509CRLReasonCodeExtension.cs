using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.x509.extns
{
	
	/// <summary> This class defines the Reason for Revocation Extension (a.k.a. CRL Reason Code).
	/// <p>The reasonCode (OID 2.5.29.21) extension, when present, SHALL identify the reason for the certificate revocation.</p>
	/// <pre><code>
	/// id-ce-cRLReasons OBJECT IDENTIFIER ::= { id-ce 21 }
	/// reasonCode ::= { id-ce-cRLReasons }
	/// CRLReason ::= ENUMERATED {
	/// 	unspecified             (0),
	/// 	keyCompromise           (1),
	/// 	cACompromise            (2),
	/// 	affiliationChanged      (3),
	/// 	superseded              (4),
	/// 	cessationOfOperation    (5),
	/// 	certificateHold         (6)
	/// 	-- value 7 is not used --
	/// 	removeFromCRL           (8) }
	/// </code></pre>
	/// </summary>
	public class X509CRLReasonCodeExtension:X509ExtensionObject
	{
		/// <summary> OID of this extension.</summary>
		public static readonly System.String OID;
		/// <summary> Possible Reasons for which the CRL was made.</summary>
		private br.com.prinodor.pkix.x509.imp.X509CRLReason reason;
		
		/// <returns> a string with this extension OID (= {@link #OID}).
		/// </returns>
		public static System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_CRLREASONS.ToString();
		}
		
		/// <summary>
		/// Leaves reason null until decodeValue or setReason fills it, so this form must be decoded
		/// before getEncodedValue is called.
		/// </summary>
		[JavaFlags(0x4)]
		public X509CRLReasonCodeExtension()
		{
		}
		
		/// <summary> Constructs a non-critical Reason for Revocation (CRL Reason Code) Extension.</summary>
		/// <param name="reason">the reason for revocation.
		/// </param>
		public X509CRLReasonCodeExtension(br.com.prinodor.pkix.x509.imp.X509CRLReason reason):this(reason, false)
		{
		}
		
		/// <summary> Constructs a Reason for Revocation (CRL Reason Code) Extension.</summary>
		/// <param name="reason">the reason for revocation.
		/// </param>
		/// <param name="critical">true if the extension should be marked critical or false otherwise.
		/// </param>
		public X509CRLReasonCodeExtension(br.com.prinodor.pkix.x509.imp.X509CRLReason reason, bool critical):base(OID, critical)
		{
			this.reason = reason;
		}
		
		/// <summary> Returns the reason for revocation (CRL Reason Code) stored in this extension.</summary>
		/// <returns> an {@link br.com.prinodor.pkix.x509.imp.X509CRLReason}.
		/// </returns>
		public virtual br.com.prinodor.pkix.x509.imp.X509CRLReason getReason()
		{
			// Returns the stored object itself, not a copy.
			return reason;
		}
		
		/// <summary> Sets this extension's reason for revocation (CRL Reason Code).</summary>
		/// <param name="reason">an {@link br.com.prinodor.pkix.x509.imp.X509CRLReason}.
		/// </param>
		public virtual void  setReason(br.com.prinodor.pkix.x509.imp.X509CRLReason reason)
		{
			this.reason = reason;
		}
		
		/// <throws>  EncodingException </throws>
		/// <summary> Returns the encoded value of the extension.
		/// </summary>
		/// <returns> a BER encoded byte array with the encoded value of the extension.
		/// </returns>
		[JavaFlags(0x4), JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override sbyte[] getEncodedValue()
		{
			// Dereferences reason, so reason must be set before encoding; the bytes come straight
			// from the wrapped ASN.1 CRLReason value.
			return reason.getCRLReason().getBytes();
		}
		
		[JavaFlags(0x4), JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeValue(sbyte[] value)
		{
			// Decodes into a fresh ASN.1 object rather than the current reason, so a held reason
			// is never partly overwritten.
			br.com.prinodor.pkix.x509.imp.asn1.CRLReason reasonAsn1 = new br.com.prinodor.pkix.x509.imp.asn1.CRLReason();
			reasonAsn1.decode(value);
			// Reached only when decode returns normally, so a DecodingException leaves the
			// previously held reason unchanged.
			reason = new br.com.prinodor.pkix.x509.imp.X509CRLReason(reasonAsn1);
		}
		
		[JavaFlags(0x4)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// The reason is appended through its own string form.
			sb.append("[CRLReasonCode :").append((object) reason).append("]");
		}
	}
}
