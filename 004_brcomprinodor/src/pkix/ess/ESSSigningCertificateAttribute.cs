/*
 * Wraps an ESSSigningCertificate as an X509Attribute whose type is ID_AA_SIGNINGCERTIFICATE.
 * register() adds this class to X509Attribute's type registry under that identifier, at most once
 * per process. decodeValues takes the first encoded value into an ASN.1 SigningCertificate and
 * builds the model from it. getAttributeValues turns the model back into a single-element value
 * array. Decoding and encoding failures from the model are rethrown as the ASN.1 exception types.
 */
using System.Runtime.CompilerServices;

namespace br.com.prinodor.pkix.ess
{
    // Namespace: br.com.prinodor.pkix.ess
    public class ESSSigningCertificateAttribute : br.com.prinodor.pkix.x509.X509Attribute 
    {
        /// <summary>
        /// Dotted string form of the identifier; getAttributeType returns the
        /// ExtendedSecurityServicesConstants object, not this string.
        /// </summary>
        public static readonly string OID = "1.2.840.113549.1.9.16.2.12";
        private br.com.prinodor.pkix.ess.ESSSigningCertificate signingCertificate;
        [global::com.ms.vjsharp.cor.JavaFlags(74)]
        private static bool registered;
        
        public static void register()
        {
            if (registered)
            {
                return;
            }
            // The flag is set before the registry call.
            registered = true;
            br.com.prinodor.pkix.x509.X509Attribute.registerAttributeType(br.com.prinodor.pkix.ess.asn1.ExtendedSecurityServicesConstants.ID_AA_SIGNINGCERTIFICATE, java.lang.Class.FromType(typeof(br.com.prinodor.pkix.ess.ESSSigningCertificateAttribute)));
        }
        
        /// <summary>
        /// Leaves signingCertificate null until decodeValues fills it; getAttributeValues and
        /// toStringValue need it set.
        /// </summary>
        public ESSSigningCertificateAttribute()
        {
        }
        
        public ESSSigningCertificateAttribute(br.com.prinodor.pkix.ess.ESSSigningCertificate signingCertificate)
        {
            this.signingCertificate = signingCertificate;
        }
        
        public virtual br.com.prinodor.pkix.ess.ESSSigningCertificate getSigningCertificate()
        {
            return this.signingCertificate;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values)
        {
            br.com.prinodor.pkix.ess.asn1.SigningCertificate sigCert = new br.com.prinodor.pkix.ess.asn1.SigningCertificate();
            ((br.com.prinodor.asn1.ASN1Any)values.@get(0)).copyContent(sigCert);
            try
            {
                this.signingCertificate = new br.com.prinodor.pkix.ess.ESSSigningCertificate(sigCert);
            }
            catch (br.com.prinodor.pkix.ess.ESSDecodingException e)
            {
                // Model errors become a DecodingException carrying the message, 0 as its second
                // argument and the cause.
                throw new br.com.prinodor.asn1.DecodingException(e.ToString(), 0, e);
            }
        }
        
        public override br.com.prinodor.asn1.ASN1ObjectIdentifier getAttributeType()
        {
            return br.com.prinodor.pkix.ess.asn1.ExtendedSecurityServicesConstants.ID_AA_SIGNINGCERTIFICATE;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override br.com.prinodor.asn1.ASN1Object[] getAttributeValues()
        {
            try
            {
                // Always exactly one value; a null signingCertificate throws
                // NullReferenceException here.
                br.com.prinodor.asn1.ASN1Object[] result = new br.com.prinodor.asn1.ASN1Object[1];
                result[0] = this.signingCertificate.getSigningCertificate();
                return result;
            }
            catch (br.com.prinodor.pkix.ess.ESSEncodingException e)
            {
                // Model encoding failure is rethrown with its text and cause.
                throw new br.com.prinodor.asn1.EncodingException(e.ToString(), e);
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void toStringValue(java.lang.StringBuffer sb, string tab)
        {
            sb.append("\n" + tab + "signingCertificate: ");
            // Nested output is indented one tab deeper than the label.
            this.signingCertificate.toString(sb, tab + "\t");
        }
    }
}
