/*
 * Pairs the per-certificate statuses of a verified chain with an overall status code, using the
 * same 0 and 1 values as CertificateStatus. CertificateVerifier sets the overall code to
 * STATUS_ERROR when any entry has an error. The constructor stores both values as given, without
 * checking them.
 */
using System;
namespace br.com.prinodor.sdk.certificate
{
    public class CertificateStatusChain
    {
        public const int STATUS_OK = 0;
        public const int STATUS_ERROR = 1;
        
        private CertificateStatus[] certStatusList;
        private int certChainStatus;
        
        public CertificateStatusChain(CertificateStatus[] certStatusList, int certChainStatus)
        {
            this.certChainStatus = certChainStatus;
            this.certStatusList = certStatusList;
        }
        
        public virtual int getCertChainStatus()
        {
            return certChainStatus;
        }
        
        public virtual CertificateStatus[] getCertStatusList()
        {
            // Returns the stored array itself, so changing its elements changes this chain.
            return certStatusList;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
