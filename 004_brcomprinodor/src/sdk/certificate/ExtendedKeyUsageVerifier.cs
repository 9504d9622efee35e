/*
 * Requires a certificate's extended key usage extension to list every purpose OID the check was
 * built with, and throws ExtendedKeyUsageException otherwise. It is one check that
 * CertificateVerifier can run. A missing extension gives one localized message. A present
 * extension that lacks some OIDs gives another message, followed by the missing OIDs. With a null
 * or empty OID array the check passes for any certificate.
 */
using System;
namespace br.com.prinodor.sdk.certificate
{
    using X509CertificateImpl = br.com.prinodor.pkix.x509.X509CertificateImpl;
    using X509Extensions = br.com.prinodor.pkix.x509.X509Extensions;
    using X509ExtendedKeyUsageExtension = br.com.prinodor.pkix.x509.extns.X509ExtendedKeyUsageExtension;
    using SDKResourceBundle = br.com.prinodor.sdk.bundle.SDKResourceBundle;
    using ExtendedKeyUsageException = br.com.prinodor.sdk.certificate.exceptions.ExtendedKeyUsageException;

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/sdk/certificate/ICertificateVerifier;")]
    public class ExtendedKeyUsageVerifier : ICertificateVerifier
    {
        public ExtendedKeyUsageVerifier(string[] oids)
        {
            this.oids = oids;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/certificate/exceptions/ExtendedKeyUsageException;")]
        public virtual void  verify(X509CertificateImpl cert)
        {
            if (oids != null && oids.Length > 0)
            {
                X509Extensions extns = cert.getExtensions();
                // Becomes true at the first required OID the extension lacks, and decides whether
                // to throw after the loop.
                bool found = false;
                System.String present = "";

                if (extns.hasExtension(X509ExtendedKeyUsageExtension.OID))
                {
                    X509ExtendedKeyUsageExtension ext = (X509ExtendedKeyUsageExtension) extns.getExtension(X509ExtendedKeyUsageExtension.OID);
                    // Every OID is tested before throwing, and missing ones are put in front of
                    // the list, so the message names them in reverse order. Example: oids {A, B,
                    // C} with B and C missing gives present = B, then C, B.
                    for (int i = 0; i < oids.Length; i++)
                    {
                        if (!ext.hasUsage(oids[i]))
                        {
                            if (!found)
                                present = oids[i];
                            else
                                present = oids[i] + ", " + present;
                            found = true;
                        }
                    }
                    if (found)
                    {
                        SDKResourceBundle bundle = SDKResourceBundle.getInstance();
                        throw new ExtendedKeyUsageException(bundle.getString("OID_NOT_PRESENT") + ": " + present);
                    }
                }
                else
                {
                    SDKResourceBundle bundle = SDKResourceBundle.getInstance();
                    throw new ExtendedKeyUsageException(bundle.getString("EXTENDED_KEY_USAGE_NOT_PRESENT"));
                }
            }
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0)]
        public System.String[] oids;
        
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
