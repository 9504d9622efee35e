using System;

using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.x509.extns
{
    /// <summary>
    /// A X509 version 3 extension representing the corresponding form of the ASN.1 extension with the same name.
    /// 
    /// </summary>
    public class X509AuthorityInfoAccessSyntaxExtension: X509InfoAccessExtension
    {

        /// <summary>
        /// CA_ISSUERS_OID and OCSP_OID are the access method identifiers that can appear inside
        /// this extension.
        /// </summary>
        public static readonly System.String OID = PKIX1Implicit88Constants.ID_PE_AUTHORITYINFOACCESS.ToString();
        public static readonly System.String CA_ISSUERS_OID = PKIX1Implicit88Constants.ID_AD_CAISSUERS.ToString();
        public static readonly System.String OCSP_OID = PKIX1Implicit88Constants.ID_AD_OCSP.ToString();

        public static String getDefOID()
        {
            return PKIX1Implicit88Constants.ID_PE_AUTHORITYINFOACCESS.ToString();
        }

        public X509AuthorityInfoAccessSyntaxExtension():base()
        {
        }
	    /// <summary>
	    /// Constructor for the {X509InfoAccessExtension} that initializes the criticality flag.
	    /// </summary>
        /// <param name="critical">the criticality flag</param>
        public X509AuthorityInfoAccessSyntaxExtension(bool critical)
		    :base(OID, critical)
	    {
	    }

	    /// <summary>
	    /// Creates a <code>InfoAccessSyntax</code> instance for using with this extension.
	    /// </summary>
        /// <returns> the info access syntax object for this extension
	    ///</returns>
	    protected internal override InfoAccessSyntax newInfoAccessSyntax()
	    {
		    // A new syntax object on every call; the base class is expected to fill it in for the
		    // authority access form.
		    return new AuthorityInfoAccessSyntax();
	    }

	    /// <summary>
	    /// Defines the class name for this extension.
	    /// </summary>
	    /// <returns>the class name </returns> 
	    public override String getClassName()
	    {
		    // This name has to describe the syntax made by newInfoAccessSyntax, because both are
		    // overridden as a pair.
		    return "AuthorityInfoAccessSyntax";
	    }
    }
}
