#region Using Directives

using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

#endregion

namespace br.com.prinodor.pkix.cmp
{
	public abstract partial class CMPProtection
	{
		/// A constant defining that this is a Signature Protection
		public const int SIGNATURE = 0;
		
		/// A constant defining that this is a Password Based MAC Protection
		public const int PASSWORD_BASED_MAC = 1;
		
		/// A constant defining that this is a Diffie-Hellman Based MAC protection.
		public const int DH_BASED_MAC = 2;
		
		public CMPProtection()
		{
		}
		
		/// Tells which is this protection type.
		/// @return one of the values defined at this class.
		virtual public int getProtectionType()
		{
			return this.type;
		}

        /// Resets all data of this protection.<BR>
        /// This method must be used after verification to ensure
        /// that no old data will be used on future operations.
        public abstract void reset();

        /// Creates the protection matching the given protection algorithm and
        /// decodes it from the given {@link br.com.prinodor.pkix.cmp.asn1.PKIProtection}.
        /// @param protection the {@link br.com.prinodor.pkix.cmp.asn1.PKIProtection} container.
        /// @param protectionAlg the protection algorithm identifier.
        /// @param providerconf configurations
        /// @throws CMPException if any exception is thrown. 
        [JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
        public static CMPProtection getInstance(PKIProtection protection, AlgorithmIdentifier protectionAlg, CMPProviderConfiguration providerconf)
        {
            Debug.checkParam(protection != null, "protection should not be null");
            Debug.checkParam(protectionAlg != null, "protectionAlg should not be null");

            string protAlg = protectionAlg.getAlgorithm().ToString();

            CMPProtection p;
            // The algorithm is matched by the text form of its OID. Any algorithm that is neither
            // DH nor password-based MAC is treated as a signature, and decode then handles or
            // rejects it.
            if (protAlg.Equals(PKIXCMPConstants.ID_DHBASEDMAC.ToString()))
            {
                p = new CMPDHBMProtection();
                // The type is set here, not in the subclass, so getProtectionType only returns a
                // set value for instances made by getInstance.
                p.type = DH_BASED_MAC;
            }
            else if (protAlg.Equals(PKIXCMPConstants.ID_PASSWORDBASEDMAC.ToString()))
            {
                p = new CMPPBMProtection();
                p.type = PASSWORD_BASED_MAC;
            }
            else
            {
                p = new CMPSignatureProtection();
                p.type = SIGNATURE;
            }

            p.decode(protection, protectionAlg, providerconf);

            return p;
        }
		
		[JavaFlags(1028)]
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract bool verify(CMPProtectionVerificationParameters @params, CMPProviderConfiguration providerconf, sbyte[] protectedPart);
		public abstract void  toString(StringBuffer sb, string tab);
        
		public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
        
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		private int type;
	}
}
