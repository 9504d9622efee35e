/*
 * Rejects a certificate whose RSA public key is shorter than a minimum set at construction. The
 * key length is measured as the modulus bit length rounded up to whole bytes. Null certificates
 * and non-RSA keys pass without any check.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.sdk.certificate.exceptions;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.sdk.certificate
{
	[JavaInterfaces("1;br/com/prinodor/sdk/certificate/ICertificateVerifier;")]
	public class  KeySizeVerifier : ICertificateVerifier
	{
		/// <summary>
		/// Minimum size in bits, compared against the rounded modulus length.
		/// </summary>
		private int minimunKeySize;

		public  KeySizeVerifier(int minimumKeySize)
		{
			minimunKeySize = minimumKeySize;
		}
		
		/// <summary>
		/// <ul>
		/// <li>Verify if the certificate's key size is not smaller than the minimum</li>
		/// <ul>
		/// </summary>
		/// <param name="cert">Certificate to be verified</param>
		[JavaThrownExceptions("1;br/com/prinodor/sdk/certificate/exceptions/InvalidKeySizeException;")]
		public  virtual  void  verify(X509CertificateImpl cert)
		{
			if (cert == null)
				return ;
			
			/* Gets the public key */
			java.security.PublicKey pk = cert.getPublicKey();
			// Only RSA keys are measured. Any other key type returns without error.
			if (pk is java.security.interfaces.RSAPublicKey)
			{
				try
				{
					// The modulus comes from an RSAPublicKeySpec obtained through a KeyFactory.
					// Algorithm lookup or key spec conversion failures are rethrown wrapped in
					// InvalidKeySizeException.
					java.security.KeyFactory kf = java.security.KeyFactory.getInstance("RSA");
					java.security.spec.RSAPublicKeySpec ks = (java.security.spec.RSAPublicKeySpec) kf.getKeySpec(pk, java.lang.Class.FromType(typeof(java.security.spec.RSAPublicKeySpec)));
					int keySize = ks.getModulus().bitLength();

					/* Round up to the next multiple of 8 */
					keySize = (int) java.lang.Math.ceil(keySize / 8.0) * 8;
					// Rounding example: a 2047-bit modulus gives ceil(2047 / 8.0) = 256 bytes,
					// which is 2048 bits, so it passes a 2048 minimum. A 1024-bit modulus stays
					// 1024. The test is strictly less-than, so a key equal to the minimum passes.
					if (keySize < minimunKeySize)
						throw new InvalidKeySizeException("invalid public key size");
				}
				catch (java.security.NoSuchAlgorithmException ex)
				{
					throw new InvalidKeySizeException(ex);
				}
				catch (java.security.spec.InvalidKeySpecException ex)
				{
					throw new InvalidKeySizeException(ex);
				}
			}
		}

		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
