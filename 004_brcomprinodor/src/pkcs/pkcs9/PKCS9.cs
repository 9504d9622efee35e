/*
 * Registers the PKCS #9 attribute classes with the shared attribute registry and defines an
 * exception that can carry another exception. register() is guarded by a static flag, so only the
 * first call runs the thirteen per-attribute register calls.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs9
{
    public class PKCS9
    {
        private static bool registered = false;
        public static void register()
        {
            if (registered)
                return;

            // The flag is set before the registrations run, so a re-entrant call made while they
            // run returns at once instead of repeating them.
            registered = true;

            br.com.prinodor.pkcs.pkcs9.ContentTypeAttribute.register();
            br.com.prinodor.pkcs.pkcs9.MessageDigestAttribute.register();
            br.com.prinodor.pkcs.pkcs9.ChallengePasswordAttribute.register();
            br.com.prinodor.pkcs.pkcs9.CounterSignatureAttribute.register();
            br.com.prinodor.pkcs.pkcs9.EmailAddressAttribute.register();
            br.com.prinodor.pkcs.pkcs9.ExtendedCertificateAttributes.register();
            br.com.prinodor.pkcs.pkcs9.UnstructuredAddressAttribute.register();
            br.com.prinodor.pkcs.pkcs9.UnstructuredNameAttribute.register();
            br.com.prinodor.pkcs.pkcs9.SigningTimeAttribute.register();
            br.com.prinodor.pkcs.pkcs9.FriendlyNameAttribute.register();
            br.com.prinodor.pkcs.pkcs9.LocalKeyIdAttribute.register();
            br.com.prinodor.pkcs.pkcs9.EncryptedPrivateKeyInfoAttribute.register();
            br.com.prinodor.pkcs.pkcs9.ExtensionRequestAttributes.register();
        }
    }

    public class PKCS9Exception : java.security.GeneralSecurityException
    {
        /// <summary>
        /// Kept apart from the base exception's own state; printStackTrace is the only place that
        /// reads it.
        /// </summary>
        private java.lang.Exception nestedException;

        public PKCS9Exception() { }

        public PKCS9Exception(java.lang.Exception nestedException)
        {
            this.nestedException = nestedException;
        }

        public PKCS9Exception(System.String msg) : base(msg)
        { }

        public override void printStackTrace()
        {
            // A wrapped exception's trace is printed first, followed by this exception's own
            // trace.
            if (nestedException != null)
            {
                nestedException.printStackTrace();
                base.printStackTrace();
            }
            else
            {
                base.printStackTrace();
            }
        }
    }
}
