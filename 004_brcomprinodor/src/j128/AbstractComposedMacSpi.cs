/*
 * Implements a MAC engine that wraps an inner MAC. engineInit resolves a composed parameter spec
 * into a digest algorithm, a MAC algorithm and a key size. It derives key bytes from the supplied
 * key and stretches them to that size with the digest. It then turns them into a MAC key through a
 * secret key factory and initializes the inner MAC. Update, final, reset and length calls all
 * delegate to that inner MAC, so engineInit must run before any of them.
 */
namespace br.com.prinodor.j128
{
	/// <summary>
	/// Abstract class for all MacSpi standing on MessageDigestSpi
	/// </summary>
	public abstract partial class AbstractComposedMacSpi : javax.crypto.MacSpi
	{
		public override void engineReset()
		{
			mac.reset();
		}

		public override int engineGetMacLength()
		{
			return mac.getMacLength();
		}

		/// <summary>
		/// Builds keySize bytes from a run of blocks: block 0 is baseKey itself, and block i (i ≥
		/// 1) is the digest of the bytes of the decimal text of i followed by baseKey, with the
		/// last block cut to fit. Example with keySize 40, a 16-byte baseKey and a 20-byte digest:
		/// the offset goes 0→16→36, then only 4 bytes of the block for "2" are copied. A keySize of
		/// 0 returns an empty array.
		/// </summary>
		private sbyte[] createMacKeyInput(int keySize, sbyte[] baseKey, java.security.MessageDigest digest)
		{
			{
				sbyte[] returnArray = new sbyte[keySize];
				int retOffset = 0;
				int i = 0;
				// The reset keeps leftover input out of the first digested block; each
				// digest(baseKey) call then finishes and resets the digest for the next block.
				digest.reset();
				while (retOffset < returnArray.Length)
				{
					sbyte[] digested;
					if (i == 0)
					{
						digested = baseKey;
					}
					else
					{
						digest.update(global::com.ms.vjsharp.lang.StringImpl.getBytes("" + i));
						digested = digest.digest(baseKey);
					}
					if (retOffset + digested.Length > returnArray.Length)
					{
						java.lang.System.arraycopy(digested, 0, returnArray, retOffset, returnArray.Length - retOffset);
						retOffset = returnArray.Length;
					}
					else
					{
						java.lang.System.arraycopy(digested, 0, returnArray, retOffset, digested.Length);
						retOffset += digested.Length;
					}
					i++;
				}
				return returnArray;
			}
		}

		/// <summary>
		/// Each failure to resolve the spec, an algorithm, the base key or the MAC key is rethrown
		/// as InvalidAlgorithmParameterException; the key argument is used only through
		/// computeBaseKey.
		/// </summary>
		public override void engineInit(java.security.Key key, java.security.spec.AlgorithmParameterSpec _params)
		{
			AbstractComposedMacSpi tempThis = this;
			// A null spec or one of any other type is rejected before the license check runs.
			if (_params == null)
			{
				throw new java.security.InvalidAlgorithmParameterException("params is required");
			}
			if (!(_params is br.com.prinodor.j128.AbstractComposedMacAlgorithmParameterSpec))
			{
				throw new java.security.InvalidAlgorithmParameterException("params should be instance of AbstractComposedAlgorithmParameterSpec");
			}
			License.checkJ128CryptoLibLicense();
			br.com.prinodor.j128.AbstractComposedMacAlgorithmParameterSpec locParams;
			try
			{
				locParams = ((br.com.prinodor.j128.AbstractComposedMacAlgorithmParameterSpec)_params).getSpec();
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				e.printStackTrace();
				throw new java.security.InvalidAlgorithmParameterException("Error instantiating spec :\"" + e.getMessage() + "\"");
			}
			java.security.MessageDigest digest;
			try
			{
				digest = br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest(locParams.getMessageDigestAlgorithm());
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				throw new java.security.InvalidAlgorithmParameterException("invalid message digest algorithm specified:\"" + locParams.getMessageDigestAlgorithm() + "\"");
			}
			try
			{
				mac = br.com.prinodor.jca.CryptoFactory.getFactory().createMac(locParams.getMacAlgorithm());
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				throw new java.security.InvalidAlgorithmParameterException("invalid MAC algorithm specified:\"" + locParams.getMacAlgorithm() + "\"");
			}
			sbyte[] baseKey;
			try
			{ // calculate base key from key and params:
				baseKey = computeBaseKey(locParams, key);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new java.security.InvalidAlgorithmParameterException("Error during generation of base key:" + e.getMessage());
			}
			// create input for mac :
			int keySize = locParams.getKeySize();
			// The digest created above is used only here, to stretch the base key to the key size
			// taken from the spec.
			sbyte[] keyInputData = tempThis.createMacKeyInput(keySize, baseKey, digest);
			javax.crypto.spec.SecretKeySpec keySpec = new javax.crypto.spec.SecretKeySpec(keyInputData, locParams.getMacAlgorithm());
			// use SecretKeyFactory as server for nessesary
			// transformations between key spec and real key :
			javax.crypto.SecretKeyFactory factory;
			try
			{
				// The factory for the MAC algorithm converts the raw key spec into a key object
				// that the inner MAC's init accepts.
				factory = br.com.prinodor.jca.CryptoFactory.getFactory().createSecretKeyFactory(locParams.getMacAlgorithm());
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				throw new java.security.InvalidAlgorithmParameterException("Could not find key factory for mac algorithm:\"" + locParams.getMacAlgorithm() + "\"");
			}
			java.security.Key macKey;
			try
			{
				macKey = factory.generateSecret(keySpec);
			}
			catch (java.security.spec.InvalidKeySpecException)
			{
				throw new java.security.InvalidAlgorithmParameterException("Could not create key for mac algorithm:\"" + locParams.getMacAlgorithm() + "\"");
			}
			// init :
			if (locParams.getMacAlgorithmParameterSpec() != null)
				mac.init(macKey, locParams.getMacAlgorithmParameterSpec());
			else
				mac.init(macKey);
			return ;
		}

		public override void engineUpdate(sbyte input)
		{
			mac.update(input);
		}

		public override void engineUpdate(sbyte[] input, int offset, int len)
		{
			// A zero length does nothing and is not passed on; a negative length throws instead of
			// reaching the inner MAC.
			if (len > 0)
				mac.update(input, offset, len);
			else if (len < 0)
				throw new java.lang.IllegalArgumentException("len must be greater than or equal to zero");
		}

		public override sbyte[] engineDoFinal()
		{
			return mac.doFinal();
		}

		/// <summary>
		/// A new inner MAC is created by each engineInit; it stays null until then, so the
		/// delegating methods depend on init having run.
		/// </summary>
		private javax.crypto.Mac mac;

		public AbstractComposedMacSpi()
		{
			// The license is checked here at construction and again on every engineInit.
			License.checkJ128CryptoLibLicense();
		}
	}
}
