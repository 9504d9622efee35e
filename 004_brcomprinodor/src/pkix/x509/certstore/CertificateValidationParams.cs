/*
 * Holds the status verifier that CertificateStatusValidator reads. When the verifier is left null,
 * that validator returns without checking any certificate, so every chain passes the status step.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore{
	
	public class CertificateValidationParams
	{
		
		private br.com.prinodor.pkix.x509.certstore.CertificateStatusVerifier certStatusVerifier;
		
		/// <summary>
		/// Returns this instance so calls can be chained; passing null turns status checking off.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.certstore.CertificateValidationParams setCertStatusVerifier(br.com.prinodor.pkix.x509.certstore.CertificateStatusVerifier certStatusVerifier)
		{
			this.certStatusVerifier = certStatusVerifier;
			return this;
		}
		
		public virtual br.com.prinodor.pkix.x509.certstore.CertificateStatusVerifier getCertStatusVerifier()
		{
			return certStatusVerifier;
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
