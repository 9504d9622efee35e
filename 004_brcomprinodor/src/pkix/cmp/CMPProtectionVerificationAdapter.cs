/*
 * Supplies the inputs for checking CMP message protection, but with none set: its public key,
 * password and Diffie-Hellman private key getters all return null. A caller can subclass it and
 * override only the getter that the protection being checked needs.
 */
#region Using Directives

using com.ms.vjsharp.cor;
using javax.crypto.interfaces;

#endregion

namespace br.com.prinodor.pkix.cmp
{
	[JavaInterfaces("1;br/com/prinodor/pkix/cmp/CMPProtectionVerificationParameters;")]
	public class CMPProtectionVerificationAdapter : CMPProtectionVerificationParameters
	{
		/// @see br.com.prinodor.pkix.cmp.CMPProtectionVerificationParameters#getPublicKey()
        public virtual java.security.PublicKey getPublicKey()
        {
            return null;
        }

        /// @see br.com.prinodor.pkix.cmp.CMPProtectionVerificationParameters#getPassword()
        public virtual char[] getPassword()
        {
            return null;
        }

        /// Empty implementation of {@link br.com.prinodor.pkix.cmp.CMPProtectionVerificationParameters#getPrivateDHKey}
        public virtual DHPrivateKey getPrivateDHKey()
        {
            // Null unless overridden; of the three getters, only this key is typed from
            // javax.crypto rather than java.security.
            return null;
        }
        
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
        
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
