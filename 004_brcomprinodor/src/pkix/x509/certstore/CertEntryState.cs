/*
 * Per-certificate working state kept with a store entry. It holds a one-way flag marking that the
 * entry has a parent in the store, two sets of issuer entries recorded during signature checks,
 * and a self-signed flag that stays null until it is computed. CertStore.checkIsTop sets the flag
 * so that later scans for top certificates skip the parent lookup.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore{
	
	[global::com.ms.vjsharp.cor.JavaFlags(32)]
	public class CertEntryState{
		
		/// <summary>
		/// This flag is only ever switched on, and nothing in this class clears it.
		/// </summary>
		private  bool notTop;
		private  br.com.prinodor.pkix.x509.certstore.CertSet signatureVerifiedAgainstCerts;
		private  br.com.prinodor.pkix.x509.certstore.CertSet verifiedIssuerCerts;
		/// <summary>
		/// Boxed so that null means not yet determined, which is distinct from both true and false.
		/// </summary>
		private  java.lang.Boolean selfSigned;
		
		public virtual void  setNotTop()
		{
			notTop = true;
		}
		
		public virtual bool isNotTop()
		{
			return notTop;
		}
		
		/// <summary>
		/// Returns the live set rather than a copy, typed as the view interface.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getSignatureVerifiedAgainstCerts()
		{
			return signatureVerifiedAgainstCerts;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertSetView getVerifiedIssuerCerts()
		{
			return verifiedIssuerCerts;
		}
		
		/// <summary>
		/// Every issuer that was checked goes into the first set, but only those whose signature
		/// verified also go into the second, so through this method the second holds a subset of
		/// the first.
		/// </summary>
		public virtual void  addVerifiedIssuer(br.com.prinodor.pkix.x509.certstore.CertEntry entry, bool signatureOk)
		{
			signatureVerifiedAgainstCerts.add(entry);
			if (signatureOk)
			{
				verifiedIssuerCerts.add(entry);
			}
		}
		
		public virtual java.lang.Boolean isSelfSigned()
		{
			return selfSigned;
		}
		
		public virtual void  setSelfSigned(bool selfSigned)
		{
			this.selfSigned = new java.lang.Boolean(selfSigned);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(0)]
		public CertEntryState()
		{
			signatureVerifiedAgainstCerts = (br.com.prinodor.pkix.x509.certstore.CertSet) (new br.com.prinodor.pkix.x509.certstore.CertSet());
			verifiedIssuerCerts = (br.com.prinodor.pkix.x509.certstore.CertSet) (new br.com.prinodor.pkix.x509.certstore.CertSet());
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual  object  MemberwiseClone()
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
