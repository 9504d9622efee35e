/*
 * Checks a certificate's basic constraints extension as one check that CertificateVerifier can
 * run, and reports failure by throwing BasicConstraintException with the localized text under
 * NOT_CA_CONTRAINT. When built with true, the certificate must carry the extension and the
 * extension must mark it as a CA. When built with false, verify returns without throwing for every
 * certificate.
 */
namespace br.com.prinodor.sdk.certificate
{
    using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
    using X509Extensions = br.com.prinodor.pkix.x509.X509Extensions;
    using X509BasicConstraintsExtension = br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension;
    using SDKResourceBundle = br.com.prinodor.sdk.bundle.SDKResourceBundle;
    using BasicConstraintException = br.com.prinodor.sdk.certificate.exceptions.BasicConstraintException;

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/sdk/certificate/ICertificateVerifier;")]
    public class BasicConstraintVerifier : ICertificateVerifier
    {
        /// <summary>
        /// Whether a CA certificate is required. It is fixed at construction and read on each
        /// verify call.
        /// </summary>
        private bool isCA;
        
        public BasicConstraintVerifier(bool isCA)
        {
            this.isCA = isCA;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/certificate/exceptions/BasicConstraintException;")]
        public virtual void  verify(X509CertificateImpl cert)
        {
            X509Extensions extns = cert.getExtensions();
            // A null extension set is treated like a missing extension, so the else branch
            // applies. Example: with isCA true, a certificate lacking the extension fails there;
            // with isCA false, neither branch throws.
            if (extns != null && extns.hasExtension(X509BasicConstraintsExtension.OID))
            {
                X509BasicConstraintsExtension basicCons = (X509BasicConstraintsExtension) extns.getExtension(X509BasicConstraintsExtension.OID);
                // Reached only when the extension exists. A certificate whose extension says it is
                // not a CA fails only when CA status is required.
                if (isCA && !basicCons.isCa())
                {
                    SDKResourceBundle bundle = SDKResourceBundle.getInstance();
                    throw new BasicConstraintException(bundle.getString("NOT_CA_CONTRAINT"));
                }
            }
            else if (isCA)
            {
                SDKResourceBundle bundle = SDKResourceBundle.getInstance();
                throw new BasicConstraintException(bundle.getString("NOT_CA_CONTRAINT"));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
