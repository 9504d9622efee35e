/*
 * Holds package-wide ASN.1 constants: three Tag values set in the static constructor, object
 * identifiers parsed from dotted strings, and ASN1Integer upper bounds. All are static readonly,
 * so each is created once when the type initializes, and every reader of a field gets the same
 * instance.
 */
namespace br.com.prinodor.pkix.x509.exp.asn1
{
    
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    using Tag = br.com.prinodor.asn1.Tag;
    
    /// <summary>
    /// Shared tags, object identifiers and upper bounds (RFC 3280) used by the generated ASN.1
    /// types in this package.
    /// </summary>
    public class PKIX1Explicit88Constants
    {
        /// <summary>
        /// No initializer: these readonly tags are assigned in the static constructor, which C#
        /// allows for static readonly fields.
        /// </summary>
        public static readonly Tag COUNTRY_NAME_TAG;
        public static readonly Tag ADMINISTRATION_DOMAIN_NAME_TAG;
        public static readonly Tag UNIVERSAL_STRING_TAG;
        /// <summary>
        /// Each identifier is built from its dotted string once, at type initialization.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_NAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.41");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_SURNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.4");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_GIVENNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.42");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_INITIALS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.43");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_GENERATIONQUALIFIER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.44");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_COMMONNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.3");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_LOCALITYNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.7");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_STATEORPROVINCENAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.8");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_ORGANIZATIONNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.10");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_ORGANIZATIONALUNITNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.11");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_TITLE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.12");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_DNQUALIFIER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.46");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_COUNTRYNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.6");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_SERIALNUMBER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.5");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AT_PSEUDONYM = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.4.65");
        /// <summary>
        /// Unlike the 2.5.4 attribute identifiers above, these three groups use other arcs.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_DOMAINCOMPONENT = new br.com.prinodor.asn1.ASN1ObjectIdentifier("0.9.2342.19200300.100.1.25");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_EMAILADDRESS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.1");
        /// <summary>
        /// The three hold-instruction identifiers differ only in their last arc: 1, 2 and 3.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_HOLDINSTRUCTION_NONE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.10040.2.1");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_HOLDINSTRUCTION_CALLISSUER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.10040.2.2");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_HOLDINSTRUCTION_REJECT = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.10040.2.3");
        /// <summary>
        /// Bounds are kept as ASN1Integer objects rather than plain ints; for example UB_NAME holds
        /// 32768 and UB_COMMON_NAME 64.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_NAME = new br.com.prinodor.asn1.ASN1Integer(32768);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_COMMON_NAME = new br.com.prinodor.asn1.ASN1Integer(64);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_LOCALITY_NAME = new br.com.prinodor.asn1.ASN1Integer(128);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_STATE_NAME = new br.com.prinodor.asn1.ASN1Integer(128);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_ORGANIZATION_NAME = new br.com.prinodor.asn1.ASN1Integer(64);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_ORGANIZATIONAL_UNIT_NAME = new br.com.prinodor.asn1.ASN1Integer(64);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_TITLE = new br.com.prinodor.asn1.ASN1Integer(64);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_SERIAL_NUMBER = new br.com.prinodor.asn1.ASN1Integer(64);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_PSEUDONYM = new br.com.prinodor.asn1.ASN1Integer(128);
        public static readonly br.com.prinodor.asn1.ASN1Integer UB_EMAILADDRESS_LENGTH = new br.com.prinodor.asn1.ASN1Integer(128);

        /// <summary>
        /// Runs once, before the first access to any static member; the field initializers above
        /// run before its body, so the identifiers and bounds already exist when the tags are made.
        /// </summary>
        static PKIX1Explicit88Constants()
        {
            // Two application-class tags, numbers 1 and 2, and one universal-class tag, number 28.
            COUNTRY_NAME_TAG = new Tag(Tag.APPLICATION_CLASS, 1);
            ADMINISTRATION_DOMAIN_NAME_TAG = new Tag(Tag.APPLICATION_CLASS, 2);
            UNIVERSAL_STRING_TAG = new Tag(Tag.UNIVERSAL_CLASS, 28);
        }
    
        /// <summary>
        /// Takes the runtime's memberwise copy, then passes original and copy to ObjectImpl.clone.
        /// </summary>
        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            System.Object clone = base.MemberwiseClone();
            ObjectImpl.clone(this, clone);
            return clone;
        }
        /// <summary>
        /// Delegates to ObjectImpl.jloToString with this instance.
        /// </summary>
        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
