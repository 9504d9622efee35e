/*
 * Defines shared ASN1ObjectIdentifier instances for the PKCS #9 attribute types. The attribute
 * classes pass them to X509Attribute.registerAttributeType, and most also return them from
 * getAttributeType. Because the fields are static readonly, each identifier is built once, before
 * the class is first used, and the same object is handed out on every access.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	/// <summary>
	/// The attribute type identifiers of PKCS #9 (1.2.840.113549.1.9.n) used by the attribute
	/// classes.
	/// </summary>
	public class PKCS9Constants
	{
		/// <summary>
		/// The last arc selects the attribute, from .1 for e-mail address up to .21 for local key
		/// id. Not every number in that range has a constant here; 10 to 13, 15 and 17 to 19 are
		/// absent.
		/// </summary>
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_EMAILADDRESS = new ASN1ObjectIdentifier("1.2.840.113549.1.9.1");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_UNSTRUCTUREDNAME = new ASN1ObjectIdentifier("1.2.840.113549.1.9.2");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_CONTENTTYPE = new ASN1ObjectIdentifier("1.2.840.113549.1.9.3");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_MESSAGEDIGEST = new ASN1ObjectIdentifier("1.2.840.113549.1.9.4");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_SIGNINGTIME = new ASN1ObjectIdentifier("1.2.840.113549.1.9.5");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_COUNTERSIGNATURE = new ASN1ObjectIdentifier("1.2.840.113549.1.9.6");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_CHALLENGEPASSWORD = new ASN1ObjectIdentifier("1.2.840.113549.1.9.7");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_UNSTRUCTUREDADDRESS = new ASN1ObjectIdentifier("1.2.840.113549.1.9.8");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_EXTENDEDCERTIFICATEATTRIBUTES = new ASN1ObjectIdentifier("1.2.840.113549.1.9.9");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_EXTENSIONREQUEST = new ASN1ObjectIdentifier("1.2.840.113549.1.9.14");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_ENCRYPTEDPRIVATEKEYINFO = new ASN1ObjectIdentifier("1.2.840.113549.1.9.16");
		/// <summary>
		/// ContentTypeAttribute, MessageDigestAttribute and FriendlyNameAttribute repeat entries
		/// .3, .4 and .20 as strings, so a change here must be made there too.
		/// </summary>
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_FRIENDLYNAME = new ASN1ObjectIdentifier("1.2.840.113549.1.9.20");
		public static readonly ASN1ObjectIdentifier PKCS_9_AT_LOCALKEYID = new ASN1ObjectIdentifier("1.2.840.113549.1.9.21");
		/// <summary>
		/// Hides object.MemberwiseClone; it calls ObjectImpl.clone(this) and then returns a shallow
		/// copy from the base method.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

        /// <summary>
        /// The text comes from ObjectImpl.jloToString, not from the identifiers above.
        /// </summary>
        [JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
