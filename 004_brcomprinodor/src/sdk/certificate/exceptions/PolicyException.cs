/*
 * A CertificateVerifierException whose message is the localized text under
 * CERTIFICATE_POLICY_NOT_FOUND. It can optionally wrap another exception. Each printStackTrace
 * overload prints that wrapped exception's trace before this exception's own.
 */
using System;
namespace br.com.prinodor.sdk.certificate.exceptions
{
    using SDKResourceBundle = br.com.prinodor.sdk.bundle.SDKResourceBundle;

    public class PolicyException : CertificateVerifierException
    {
        
        private const long serialVersionUID = 1L;
        
        public PolicyException()
            : base(getMsg())
        {
        }
        
        /// <summary>
        /// Keeps the wrapped exception only for printing; the message stays the fixed localized
        /// text.
        /// </summary>
        public PolicyException(java.lang.Exception nestedException)
            : base(getMsg())
        {
            this.nestedException = nestedException;
        }
        private java.lang.Exception nestedException;
        
        /// <summary>
        /// Static because it is called from the constructor initializer, before the instance
        /// exists. The bundle is looked up each time an instance is built.
        /// </summary>
        private static string getMsg()
        {
            SDKResourceBundle bundle = SDKResourceBundle.getInstance();
            return bundle.getString("CERTIFICATE_POLICY_NOT_FOUND");
        }
        
        /// <summary>
        /// With no wrapped exception, only this exception's own trace is printed.
        /// </summary>
        public override void  printStackTrace()
        {
            if (nestedException != null)
            {
                nestedException.printStackTrace();
            }
            base.printStackTrace();
        }
        
        public override void  printStackTrace(java.io.PrintStream ps)
        {
            if (nestedException != null)
            {
                nestedException.printStackTrace(ps);
            }
            base.printStackTrace(ps);
        }
        
        public override void  printStackTrace(java.io.PrintWriter pw)
        {
            if (nestedException != null)
            {
                nestedException.printStackTrace(pw);
            }
            base.printStackTrace(pw);
        }
    }
}
