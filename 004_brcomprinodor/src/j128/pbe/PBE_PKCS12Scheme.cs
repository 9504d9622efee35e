/*
 * Builds an initialised Cipher for one PKCS #12 password-based encryption algorithm described by a
 * PBE_PKCS12SchemeAlgSpec. createCipher gets the cipher and digest through CryptoFactory and
 * derives the key bytes with PKCS12KDF. When the spec has an IV size it also derives IV bytes. It
 * then turns the key bytes into a SecretKey and calls init with the requested mode. Every lookup
 * or init failure except a missing key factory is rethrown as PBEException.
 */
using System;
using Tools = br.com.prinodor.misc.Tools;
namespace br.com.prinodor.j128.pbe{
	public class PBE_PKCS12Scheme : PBEScheme
	{
		/// <summary>
		/// Logger created in the static constructor, named after this class.
		/// </summary>
		private static readonly org.apache.log4j.Category cat;
		
		public const System.String PBE_PKCS12_ALG_PREFIX = "PBE-PKCS12";
		
		private PBE_PKCS12SchemeAlgSpec algSpec;
		
		public PBE_PKCS12Scheme(PBE_PKCS12SchemeAlgSpec algSpec)
		{
			this.algSpec = algSpec;
		}
		
		/// <summary>The password as PKCS #12 wants it: a BMPString with its two zero bytes.</summary>
		public virtual sbyte[] extractPassword(java.security.Key key)
		{
			return PKCS12KDF.toBMPPassword(key.getEncoded());
		}

		public virtual javax.crypto.Cipher createCipher(int mode, SByte[] password, SByte[] salt, int iterationCount, System.String blockMode, System.String pad, PBESchemeParameters params_Renamed)
		{
			System.String cipherAlg = algSpec.getCipherAlg();
			javax.crypto.Cipher cipher;
			System.String cipherMode;
			int ivSize = algSpec.getIvSize();
			// A positive IV size selects CBC with padding; a spec with ivSize 0, such as the RC4
			// entries registered by PBE_PKCS12SchemeFactory, uses the bare algorithm name.
			if (ivSize > 0)
				cipherMode = cipherAlg + "/CBC/PKCS#5";
			else
				cipherMode = cipherAlg;
			try
			{
				cipher = br.com.prinodor.jca.CryptoFactory.getFactory() .createCipher(cipherMode, "J128");
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new PBEException("Could not find underlying cipher algorithm: " + cipherAlg + "/CBC", e);
			}
			catch (javax.crypto.NoSuchPaddingException e)
			{
				throw new PBEException("Underlying cipher does not support the specified padding (" + cipherAlg + "/CBC)", e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PBEException("J128 Provider not configured", e);
			}
			
			java.security.MessageDigest md;
			try
			{
				md = br.com.prinodor.jca.CryptoFactory.getFactory() .createMessageDigest(algSpec.getDigestAlg());
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				throw new PBEException("Underlying message digest algorithm could not be created (" + algSpec.getDigestAlg() + ")");
			}
			
			int keySize = algSpec.getKeySize();
			int mdInputSize = algSpec.getMdInputSize();
			
			// The KDF runs on the same digest, password, salt and count each time, passing 1 for
			// key material and 2 for IV material, the PKCS #12 diversifier IDs; TripleDES gets 24
			// key bytes and 8 IV bytes.
			SByte[] keyArray = PKCS12KDF.generateKey(md, mdInputSize, iterationCount, password, salt, 1, keySize);
			SByte[] ivArray = null;
			if (ivSize > 0)
				ivArray = PKCS12KDF.generateKey(md, mdInputSize, iterationCount, password, salt, 2, ivSize);
			
			// keySize is in bytes, so the log shows bits: 16 logs 128 and 5 logs 40.
			cat.info("keySize=" + (keySize * 8));
			javax.crypto.spec.SecretKeySpec secretKeySpec = new javax.crypto.spec.SecretKeySpec(keyArray, cipherAlg);
			javax.crypto.SecretKeyFactory secretKeyFactory;
			javax.crypto.SecretKey secretKey;
			try
			{
				secretKeyFactory = br.com.prinodor.jca.CryptoFactory.getFactory() .createSecretKeyFactory(cipherAlg, "J128");
				secretKey = secretKeyFactory.generateSecret(secretKeySpec);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				cat.warn("Could not create key factory for underlying cipher algorithm (" + cipherAlg + ")", e);
				// Without a key factory for the algorithm, the raw SecretKeySpec serves as the key
				// and only a warning is logged.
				secretKey = secretKeySpec;
			}
			catch (java.security.spec.InvalidKeySpecException e)
			{
				e.printStackTrace();
				throw new PBEException("Underlying cipher algorithm key factory does not support generating key from SecretKeySpec (" + cipherAlg + ")", e);
			}
			catch (java.security.NoSuchProviderException e)
			{
				throw new PBEException("J128 Provider not configured", e);
			}
			
			java.security.spec.AlgorithmParameterSpec paramSpec = null;
			// The spec factory is asked only when an IV was derived, so RC2 gets an
			// RC2ParameterSpec carrying its effective key bits and TripleDES an IvParameterSpec;
			// otherwise init receives the key alone.
			if (ivArray != null)
				paramSpec = algSpec.getSpecFactory().createSpec(ivArray);
			try
			{
				if (paramSpec != null)
					cipher.init(mode, secretKey, paramSpec);
				else
					cipher.init(mode, secretKey);
			}
			catch (java.security.InvalidKeyException e)
			{
				throw new PBEException("Underlying cipher (" + cipherAlg + ") did not accept key", e);
			}
			catch (java.security.InvalidAlgorithmParameterException e)
			{
				throw new PBEException("Underlying cipher (" + cipherAlg + ") did not accept parameter spec:" + paramSpec, e);
			}
			return cipher;
		}
		static PBE_PKCS12Scheme()
		{
			{
				cat = org.apache.log4j.Category.getInstance(java.lang.Class.FromType(typeof(PBE_PKCS12Scheme)).getName());
			}
		}
	}
}
