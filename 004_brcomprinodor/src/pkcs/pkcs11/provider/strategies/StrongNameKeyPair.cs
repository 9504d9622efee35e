/*
 * Builds the PKCS#11 processing chains for RSA signing and verification and for raw RSA_X_509
 * encryption, plus small helpers for output sizing, token status and symmetric mechanism sets.
 * RSASignatureStrategyFactory checks which mechanisms the token offers and links data consumers
 * back to front. Data enters a digest stage (on the token or in software), then a transform that
 * wraps the hash in a DigestInfo or a full PKCS#1 block, then a single-part sign or verify
 * consumer. When a combined hash-and-sign mechanism is available, that chain is skipped.
 * RSAX509CipherChainFactory puts each raw RSA operation behind a block buffer sized by the key.
 * Chains ask the token context for a session while they are built, so session errors are raised at
 * build time rather than while data is processed.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactory;")]
	public class RSASignatureStrategyFactory : SignatureStrategyFactory
	{
		/// <summary>
		/// Logger that records which signing chain createSignStrategy picked, so the chosen
		/// mechanism path can be seen in the logs.
		/// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(RSASignatureStrategyFactory));

		/// <summary>
		/// rsaDigestMec is the combined hash-and-sign mechanism, which is tried first. digestMec is
		/// the token's plain hash mechanism. digestAlg names the software MessageDigest fallback.
		/// hashOid is the algorithm identifier written into the DigestInfo or PKCS#1 block.
		/// </summary>
		public RSASignatureStrategyFactory(MechanismType rsaDigestMec, MechanismType digestMec, string digestAlg, string hashOid)
		{
			this.rsaDigestMec = rsaDigestMec;
			this.digestMec = digestMec;
			this.digestAlg = digestAlg;
			this.hashOid = hashOid;
		}

		public virtual void  toString(java.lang.StringBuffer sb, string tab)
		{
		}

		/// <summary>
		/// Reads the RSA modulus size of the key from the token through
		/// RSACipherChainFactory.getModulusSize. Any key that is not a KeyHandle wrapping a
		/// CryptokiObject fails the casts with an InvalidCastException. A ChainFactoryException is
		/// rethrown as this factory's own exception type.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		private static int getBlockSize(TokenContext context, java.security.Key key)
		{
			Handle keyHandle = ((br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiObject) ((KeyHandle) key).getKeyObject()).getHandle();
			try
			{
				return RSACipherChainFactory.getModulusSize(context, keyHandle);
			}
			catch (ChainFactoryException ex)
			{
				throw new SignatureStrategyFactoryException("Error extracting key size from token", ex);
			}
		}
		/// <summary>
		/// Creates the software hash only when a chain needs it. If digestAlg is unknown to the
		/// crypto factory, that becomes a SignatureStrategyFactoryException, so a missing software
		/// algorithm only matters on the software-digest paths.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		private java.security.MessageDigest createDigest()
		{
			try
			{
				return br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest(digestAlg);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new SignatureStrategyFactoryException("Could not instantiate Software digest algorithm", e);
			}
		}

		/// <summary>
		/// Reads the static useDigestOnToken flag at call time and passes it in a
		/// PKCS11SignatureParameterSpec. Changing the flag affects strategies built afterwards, not
		/// ones already built.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		public virtual SignatureStrategy createSignStrategy(TokenContext context, java.security.PrivateKey privateKey, java.security.SecureRandom random, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer)
		{
			return createSignStrategy(context, privateKey, random, new PKCS11SignatureParameterSpec(useDigestOnToken), endConsumer);
		}

		/// <summary>
		/// The flag is static, so it is shared by every factory instance. It starts false, which
		/// means signing hashes in software unless this is called with true.
		/// </summary>
		public static void  setUseDigestOnToken(bool useDigestOnToken)
		{
			RSASignatureStrategyFactory.useDigestOnToken = useDigestOnToken;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		public virtual SignatureStrategy createSignStrategy(TokenContext context, java.security.PrivateKey privateKey, java.security.SecureRandom random, java.security.spec.AlgorithmParameterSpec @params, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer)
		{
			RSASignatureStrategyFactory _this = this;
			// The spec must be a PKCS11SignatureParameterSpec; any other spec type fails this
			// cast. A null spec passes the cast and is only dereferenced on the fallback path when
			// the token has digestMec.
			PKCS11SignatureParameterSpec strategyParams = (PKCS11SignatureParameterSpec) @params;
			// The block size is read before any path is chosen. A failure to read the modulus
			// therefore aborts the call even when the combined mechanism would have been used.
			int blockSize = getBlockSize(context, privateKey);
			bool hasRsaDigestMec = context.hasMechanism(rsaDigestMec);
			try
			{
				// The combined mechanism counts only if the token also reports that it can sign
				// with it. A CryptokiException while reading the mechanism info is treated as "not
				// available", so signing falls back to the RSA_PKCS or RSA_X_509 paths instead of
				// failing.
				hasRsaDigestMec = hasRsaDigestMec && (context.getToken().getMechanismInfo(rsaDigestMec).getFlags().canSign());
			}
			catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException)
			{
				hasRsaDigestMec = false;
			}
			bool hasDigestMec = context.hasMechanism(digestMec);
			bool hasRsaPkcsMec = context.hasMechanism(MechanismType.RSA_PKCS);
			bool hasRsaX509Mec = context.hasMechanism(MechanismType.RSA_X_509);
			// Order of preference is the combined mechanism, then RSA_PKCS, then RSA_X_509. If the
			// token has none of them, the call throws.
			if (hasRsaDigestMec)
			{
				cat.info("createSignStrategy: returning RSA_DIGEST");
				// All message data goes through a multi-part sign operation, and the token both
				// hashes and signs. No software stage is involved.
				return _this.createStrategy(new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11MultiPartSignConsumer(endConsumer, _this.createSignParams(context, rsaDigestMec, privateKey)));
			}
			else if ((hasRsaPkcsMec) || (hasRsaX509Mec))
			{
				// The chain is built from its end. The sign consumer comes first, the transform
				// wraps it, and the digest stage wraps that, so data flows digest, then transform,
				// then sign.
				br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer consumer;
				// RSA_PKCS is preferred over RSA_X_509 because the token then applies the PKCS#1
				// padding itself; only the DigestInfo around the hash is added in software.
				if (hasRsaPkcsMec)
				{
					cat.info("createSignStrategy: returning RSA_PKCS+DIGEST");
					consumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SinglePartSignConsumer(endConsumer, _this.createSignParams(context, MechanismType.RSA_PKCS, privateKey));
					consumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataTransformFilter(new DigestInfoDataTransformStrategy(hashOid), consumer);
				}
				else
				{
					cat.info("createSignStrategy: returning RSA_X509+PKCS+DIGEST");
					// RSA_X_509 is raw RSA, so the token adds no padding. The
					// PKCS1SigEncDataTransformStrategy wrapped around it builds the whole padded
					// block from blockSize and hashOid.
					consumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SinglePartSignConsumer(endConsumer, _this.createSignParams(context, MechanismType.RSA_X_509, privateKey));
					// consumer is a data consumer that does RSA_X509.sign
					// we need then to add digestInfo before passing the digest to it as a source
            	
					br.com.prinodor.pkcs.pkcs11.provider.buffer.DataTransformStrategy dts = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS1SigEncDataTransformStrategy(blockSize, hashOid);
					consumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataTransformFilter(dts, consumer);
				}
				br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer digestConsumer;
				// The token hashes only when it has digestMec and the spec asks for it. Otherwise
				// a software MessageDigest feeds the hash into the rest of the chain.
				if (hasDigestMec && strategyParams.getUseDigestOnToken())
				{
					cat.info("createSignStrategy: using token digest");
					digestConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11DigestConsumer(consumer, _this.createDigestParams(context));
				}
				else
				{
					cat.info("createSignStrategy: using sw digest");
					java.security.MessageDigest swDigest = _this.createDigest();
					digestConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.SoftDigestConsumer(consumer, swDigest);
				}
				// The digest stage is the front consumer: callers write message bytes into it, and
				// the signature comes out at endConsumer.
				return _this.createStrategy(digestConsumer);
			}
			else
			{
				throw new SignatureStrategyFactoryException("This algorithm requires at least the RSA_PKCS or RSA_X_509 mechanisms on the token");
			}
		}

		/// <summary>
		/// Mirrors createSignStrategy, but verification needs a verifier object that reports the
		/// outcome alongside the data chain.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		public virtual SignatureStrategy createVerifyStrategy(TokenContext context, java.security.PublicKey publicKey)
		{
			RSASignatureStrategyFactory _this = this;
			int blockSize = getBlockSize(context, publicKey);
			// Unlike signing, the combined mechanism is used whenever the token lists it, with no
			// capability flag check. A token-side hash is used whenever digestMec exists,
			// regardless of useDigestOnToken.
			bool hasRsaDigestMec = context.hasMechanism(rsaDigestMec);
			bool hasDigestMec = context.hasMechanism(digestMec);
			bool hasRsaPkcsMec = context.hasMechanism(MechanismType.RSA_PKCS);
			bool hasRsaX509Mec = context.hasMechanism(MechanismType.RSA_X_509);
			if (hasRsaDigestMec)
			{
				// One object serves as both the data consumer and the verifier, because the token
				// hashes and verifies in one multi-part operation.
				var verifyConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11MultiPartVerifyConsumer(_this.createSignParams(context, rsaDigestMec, publicKey));
				return _this.createStrategy(verifyConsumer, verifyConsumer);
			}
			else if ((hasRsaPkcsMec) || (hasRsaX509Mec))
			{
				br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer consumer;
				// The verifier is kept apart from the consumer because the consumer variable is
				// later rewrapped by transform filters. The verifier always stays the innermost
				// single-part verify consumer, which holds the result.
				br.com.prinodor.pkcs.pkcs11.provider.buffer.SignatureVerifier verifier;
				if (hasRsaPkcsMec)
				{
					var verifyConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SinglePartVerifyConsumer(_this.createSignParams(context, MechanismType.RSA_PKCS, publicKey));
					consumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataTransformFilter(new DigestInfoDataTransformStrategy(hashOid), verifyConsumer);
					verifier = verifyConsumer;
				}
				else
				{
					// The verifier is captured before consumer is wrapped in the PKCS#1 transform
					// below. It therefore still refers to the token consumer, not to the filter.
					var verifyConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SinglePartVerifyConsumer(_this.createSignParams(context, MechanismType.RSA_X_509, publicKey));
					consumer = verifyConsumer;
					verifier = verifyConsumer;
                    
					// consumer is a data consumer that does RSA_X509.verify
					// we need then to add encondeInfo before passing the digest to it as a source
                    
					br.com.prinodor.pkcs.pkcs11.provider.buffer.DataTransformStrategy dts = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS1SigEncDataTransformStrategy(blockSize, hashOid);
					consumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataTransformFilter(dts, consumer);
				}
				br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer digestConsumer;
				if (hasDigestMec) digestConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11DigestConsumer(consumer, _this.createDigestParams(context));
				else
				{
					java.security.MessageDigest swDigest = _this.createDigest();
					digestConsumer = new br.com.prinodor.pkcs.pkcs11.provider.buffer.SoftDigestConsumer(consumer, swDigest);
				}
				// Returns the digest stage as the front of the chain, together with the inner
				// verifier.
				return _this.createStrategy(digestConsumer, verifier);
			}
			else
			{
				throw new SignatureStrategyFactoryException("This algorithm requires at least the RSA_PKCS or RSA_X_509 mechanisms on the token");
			}
		}
		/// <summary>
		/// Verification with explicit parameters is not supported for RSA. This overload always
		/// throws.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		public virtual SignatureStrategy createVerifyStrategy(TokenContext context, java.security.PublicKey publicKey, java.security.spec.AlgorithmParameterSpec @params)
		{
			throw new SignatureStrategyFactoryException("RSA signature algorithm does not have parameters");
		}

		/// <summary>
		/// Same cast chain as getBlockSize. It yields the token object handle behind a KeyHandle
		/// key.
		/// </summary>
		private static Handle getHandle(java.security.Key key)
		{
			KeyHandle keyHandle = (KeyHandle) key;
			return ((br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiObject) keyHandle.getKeyObject()).getHandle();
		}
		/// <summary>
		/// Used for both private keys (signing) and public keys (verifying), with no mechanism
		/// parameter. The only error caught is the session request, which is why the message speaks
		/// of opening a session.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		private br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignParams createSignParams(TokenContext context, MechanismType mec, java.security.Key key)
		{
			Handle keyHandle = getHandle(key);

			try
			{
				return new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignParams(context.getFunctions(), context.getSession(false).getHandle(), mec, null, keyHandle);
			}
			catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e)
			{
				throw new SignatureStrategyFactoryException("Error opening token session", e);
			}
		}

		/// <summary>
		/// Hash parameters for digestMec on the same kind of session as the sign parameters, also
		/// with no mechanism parameter.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/SignatureStrategyFactoryException;")]
		private br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11DigestParams createDigestParams(TokenContext context)
		{
			try
			{
				return new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11DigestParams(context.getFunctions(), context.getSession(false).getHandle(), digestMec, null);
			}
			catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e)
			{
				throw new SignatureStrategyFactoryException("Error opening token session", e);
			}
		}

		/// <summary>
		/// Wraps the front consumer. The two-argument form below also passes the verifier used for
		/// verification chains.
		/// </summary>
		private SignatureStrategy createStrategy(br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer frontConsumer)
		{
			return new DefaultSignatureStrategy(frontConsumer);
		}
		private SignatureStrategy createStrategy(br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer frontConsumer, br.com.prinodor.pkcs.pkcs11.provider.buffer.SignatureVerifier verifier)
		{
			return new DefaultSignatureStrategy(frontConsumer, verifier);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		private readonly MechanismType rsaDigestMec;
		private readonly MechanismType digestMec;
		private readonly System.String digestAlg;
		private readonly System.String hashOid;

		private static bool useDigestOnToken = false;
	}

	/// <summary>
	/// Wraps the hash in the DigestInfo of its digest algorithm, which RSA_PKCS signs as given:
	/// the token adds the PKCS#1 padding but not the DigestInfo.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/DataTransformStrategy;")]
	public class DigestInfoDataTransformStrategy : br.com.prinodor.pkcs.pkcs11.provider.buffer.DataTransformStrategy
	{
		/// <summary>
		/// hashOid is stored as given and used each time transform builds the algorithm identifier.
		/// </summary>
		public DigestInfoDataTransformStrategy(System.String hashOid)
		{
			this.hashOid = hashOid;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/buffer/TransformException;")]
		public virtual br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef transform(br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef buf)
		{
			// The algorithm identifier gets hashOid with an explicit ASN.1 NULL as parameters, the
			// usual DigestInfo form for RSA signatures.
			br.com.prinodor.pkcs.pkcs7.asn1.DigestAlgorithmIdentifier id = new br.com.prinodor.pkcs.pkcs7.asn1.DigestAlgorithmIdentifier();
			id.setAlgorithm(hashOid);
			try
			{
				id.setParameters(new br.com.prinodor.asn1.ASN1Any(new br.com.prinodor.asn1.ASN1Null()));
				br.com.prinodor.pkcs.pkcs7.asn1.DigestInfo digestInfo = new br.com.prinodor.pkcs.pkcs7.asn1.DigestInfo();
				digestInfo.setDigestAlgorithm(id);
				// The hash bytes are taken out of the input buffer, and the encoded DigestInfo is
				// returned in a new ByteBufferRef instead of the input one.
				digestInfo.setDigest(buf.extractContents());
				return new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(digestInfo.getBytes());
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				// ASN.1 encoding failures become TransformException, the only checked exception
				// this transform declares.
				throw new br.com.prinodor.pkcs.pkcs11.provider.buffer.TransformException("Error encoding digest info", e);
			}
		}

		private readonly System.String hashOid;
	}


	/// <summary>
	/// Raw RSA_X_509 chains. Each of the four operations checks the mechanism, builds token
	/// parameters and puts the token consumer behind a DataBlockBuffer of keySize, so the token
	/// receives input in keySize units.
	/// </summary>
	public class RSAX509CipherChainFactory : RSACipherChainFactory
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(RSAX509CipherChainFactory));

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public override br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer createPrivateEncrypt(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, Handle key, int keySize, java.security.SecureRandom secureRandom)
		{
			RSAX509CipherChainFactory _this = this;
			var debug1 = cat.isDebugEnabled();
			if (debug1) cat.debug("creating RSA_X509_PRIV_ENCRYPT chain");
			_this.checkHasX509RSA(context);
			// Private-key encryption is carried out as a sign-recover operation with the raw RSA
			// mechanism.
			br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignRecoverParams recoverParams = _this.createRecoverParams(context, key);
			br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer ret = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignRecoverConsumer(endConsumer, recoverParams);
			return new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataBlockBuffer(keySize, ret);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer createPrivateDecrypt(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, Handle key, int keySize)
		{
			RSAX509CipherChainFactory _this = this;
			var debug1 = cat.isDebugEnabled();
			if (debug1) cat.debug("creating RSA_X509_PRIV_DECRYPT chain");
			_this.checkHasX509RSA(context);
			// Decryption uses a cipher consumer. The mode value passed here differs from the one
			// in createPublicEncrypt, and both go unchanged into PKCS11CipherParams.
			br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams cipherParams = _this.createParams(context, key, 2);
			br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer ret = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SinglePartCipherConsumer(endConsumer, cipherParams);
			return new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataBlockBuffer(keySize, ret);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public override br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer createPublicEncrypt(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, Handle key, int keySize, java.security.SecureRandom secureRandom)
		{
			RSAX509CipherChainFactory _this = this;
			var debug1 =cat.isDebugEnabled();
			if (debug1) cat.debug("creating RSA_X509_PUB_ENCRYPT chain");
			_this.checkHasX509RSA(context);
			br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams cipherParams = _this.createParams(context, key, 1);
			br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer ret = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SinglePartCipherConsumer(endConsumer, cipherParams);
			return new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataBlockBuffer(keySize, ret);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer createPublicDecrypt(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, Handle key, int keySize)
		{
			RSAX509CipherChainFactory _this = this;
			var debug1 = cat.isDebugEnabled();
			if (debug1) cat.debug("creating RSA_X509_PUB_DECRYPT chain");
			_this.checkHasX509RSA(context);
			// Public-key decryption is carried out as a verify-recover operation, the counterpart
			// of createPrivateEncrypt.
			br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignRecoverParams recoverParams = _this.createRecoverParams(context, key);
			br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer ret = new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11VerifyRecoverConsumer(endConsumer, recoverParams);
			return new br.com.prinodor.pkcs.pkcs11.provider.buffer.DataBlockBuffer(keySize, ret);
		}
		/// <summary>
		/// Raw RSA adds no padding, so the block size for both directions equals the modulus size.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getBlockSizeEncrypt(int modulusSize)
		{
			return modulusSize;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override int getBlockSizeDecrypt(int modulusSize)
		{
			return modulusSize;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		private void  checkHasX509RSA(TokenContext context)
		{
			// Called first in each chain builder, so a token without RSA_X_509 fails before any
			// session is requested.
			if (!context.hasMechanism(MechanismType.RSA_X_509)) throw new ChainFactoryException("This algorithm requires RSA_X_509 mechanism");
		}
		/// <summary>
		/// The session is requested first, and its failure becomes a ChainFactoryException. The
		/// params are then built with RSA_X_509, no mechanism parameter and the given mode.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		private br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams createParams(TokenContext context, Handle key, int mode)
		{
			SessionHandle sh;
			try
			{
				sh = context.getSession(false).getHandle();
			}
			catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException ex)
			{
				throw new ChainFactoryException("Error opening token session", ex);
			}
			return new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams(context.getFunctions(), sh, MechanismType.RSA_X_509, null, key, mode);
		}
		/// <summary>
		/// Same session handling as createParams, but for the sign-recover and verify-recover
		/// consumers, which take no mode.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		private br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignRecoverParams createRecoverParams(TokenContext context, Handle key)
		{
			SessionHandle sh;
			try
			{
				sh = context.getSession(false).getHandle();
			}
			catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException ex)
			{
				throw new ChainFactoryException("Error opening token session", ex);
			}
			return new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11SignRecoverParams(context.getFunctions(), sh, MechanismType.RSA_X_509, null, key);
		}

		/// <summary>
		/// Encryption and decryption share the same calculator, because raw RSA output is whole
		/// key-sized blocks in both directions.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override OutputSizeCalculator createOutputSizeCalculatorEncrypt(int keySize)
		{
			return new RSAX509OutputSizeCalculator(keySize);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override OutputSizeCalculator createOutputSizeCalculatorDecrypt(int keySize)
		{
			return new RSAX509OutputSizeCalculator(keySize);
		}
		public RSAX509CipherChainFactory()
		{
		}
	}

	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/OutputSizeCalculator;")]
	public class RSAX509OutputSizeCalculator : OutputSizeCalculator
	{
		public RSAX509OutputSizeCalculator(int keySize)
		{
			this.keySize = keySize;
		}

		/// <summary>
		/// Rounds inputLen up to whole keySize blocks and ignores the running totals. For example,
		/// keySize 128 and inputLen 200 give 1 block with remainder 72, so 2 blocks and 256 bytes;
		/// inputLen 0 gives 0.
		/// </summary>
		public virtual int getOutputSize(int totalInput, int inputLen, int totalOutput)
		{
			int numBlocks = inputLen / keySize;
			if (inputLen % keySize != 0)
				numBlocks++;
			return numBlocks * keySize;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		private readonly int keySize;
	}


	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/StatusVerifier;")]
	public class SimpleStatusVerifier : StatusVerifier
	{
		/// <summary>
		/// mecs is the list of mechanisms, any one of which makes the token usable.
		/// </summary>
		public SimpleStatusVerifier(MechanismType[] mecs)
		{
			this.mecs = mecs;
		}

		/// <summary>
		/// Returns true only if the token is present and offers at least one listed mechanism. An
		/// empty array gives false, and the scan stops at the first match.
		/// </summary>
		public virtual bool getStatus (TokenContext tokenContext) 
		{
			if (!tokenContext.isPresent()) 
			{
				return false;
			}
			for(int i = 0; i < mecs.Length; i++)
			{
				if (tokenContext.hasMechanism(mecs[i])) 
					return true;
			}
			return false;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		private readonly MechanismType[] mecs;
	}


	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/OutputSizeCalculator;")]
	public class StreamOutputSizeCalculator : OutputSizeCalculator
	{
		/// <summary>
		/// Output equals the input not yet emitted, and inputSize is ignored. For example,
		/// totalInput 100 and totalOutput 64 give 36.
		/// </summary>
		public virtual int getOutputSize(int totalInput, int inputSize, int totalOutput)
		{
			return totalInput - totalOutput;
		}
		public StreamOutputSizeCalculator()
		{
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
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

	/// <summary>
	/// Base for symmetric cipher chain builders. Subclasses implement createChain in three forms
	/// (no parameters, a parameter spec, or AlgorithmParameters) using the shared mechanism set,
	/// translator and block size calculator.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/CipherChainFactory;")]
	public abstract class SymmetricCipherChainFactory : CipherChainFactory
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public abstract CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.SecureRandom secureRandom);
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public abstract CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.spec.AlgorithmParameterSpec paramSpec, java.security.SecureRandom secureRandom);
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public abstract CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.AlgorithmParameters @params, java.security.SecureRandom secureRandom);
		public abstract void  toString(java.lang.StringBuffer sb, System.String tab);
		/// <summary>
		/// All three collaborators are stored as readonly fields and are never replaced after
		/// construction.
		/// </summary>
		public SymmetricCipherChainFactory(SymmetricCipherChainParams chainParams, ParamsTranslator paramsTranslator, BlockSizeCalculator blockSizeCalculator)
		{
			this.chainParams = chainParams;
			this.paramsTranslator = paramsTranslator;
			this.blockSizeCalculator = blockSizeCalculator;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(20)]
		public readonly SymmetricCipherChainParams chainParams;
		[global::com.ms.vjsharp.cor.JavaFlags(20)]
		public readonly ParamsTranslator paramsTranslator;
		[global::com.ms.vjsharp.cor.JavaFlags(20)]
		public readonly BlockSizeCalculator blockSizeCalculator;

		/// <summary>
		/// Turns the spec into raw mechanism parameter bytes first, then asks for a session.
		/// Translator errors and session errors both become ChainFactoryException, with different
		/// messages.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public virtual br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams createCipherParams(TokenContext context, java.security.spec.AlgorithmParameterSpec paramSpec, Handle key, int mode, MechanismType mec)
		{
			sbyte[] translated;
			try
			{
				translated = paramsTranslator.translate(paramSpec);
			}
			catch (ParamsTranslatorException ex)
			{
				throw new ChainFactoryException("Error creating chain", ex);
			}
			try
			{
				return new br.com.prinodor.pkcs.pkcs11.provider.buffer.PKCS11CipherParams(context.getFunctions(), context.getSession(false).getHandle(), mec, translated, key, mode);
			}
			catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e)
			{
				throw new ChainFactoryException("Error opening session in token", e);
			}
		}
		/// <summary>
		/// Converts AlgorithmParameters into a spec. The failure message includes the parameters'
		/// string form.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual java.security.spec.AlgorithmParameterSpec translateToSpec(java.security.AlgorithmParameters @params)
		{
			try
			{
				return paramsTranslator.translateToSpec(@params);
			}
			catch (ParamsTranslatorException ex)
			{
				throw new ChainFactoryException("Invalid params: " + @params, ex);
			}
		}
		/// <summary>
		/// Delegates to the block size calculator without wrapping any exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual int calcBlockSize(java.security.spec.AlgorithmParameterSpec paramSpec)
		{
			return blockSizeCalculator.calcBlockSize(paramSpec);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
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


	/// <summary>
	/// Groups the ECB, CBC and CBC-with-padding mechanisms of one symmetric algorithm. It is read
	/// by chain factories through the getters.
	/// </summary>
	public class SymmetricCipherChainParams
	{
		public SymmetricCipherChainParams(MechanismType ecbMec, MechanismType cbcMec, MechanismType cbcPadMec)
		{
			this.cbcPadMec = cbcPadMec;
			this.cbcMec = cbcMec;
			this.ecbMec = ecbMec;
		}


		public virtual MechanismType getCBCPadMec()
		{
			return cbcPadMec;
		}
		public virtual MechanismType getCBCMec()
		{
			return cbcMec;
		}
		public virtual MechanismType getECBMec()
		{
			return ecbMec;
		}

		/// <summary>
		/// Returns the same multi-line text as ToString.
		/// </summary>
		public virtual System.String getDescription()
		{
			return ToString();
		}

		/// <summary>
		/// Writes a bracketed block with one tab-indented line per mechanism, each prefixed by tab.
		/// With tab "" the text starts with "[Symmetric mechanisms:" and ends with "]".
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(tab + "[Symmetric mechanisms:\n");
			sb.append(tab + "\tCBC+Padding: " + cbcPadMec + "\n");
			sb.append(tab + "\tCBC: " + cbcMec + "\n");
			sb.append(tab + "\tECB: " + ecbMec + "\n");
			sb.append(tab + "]");
		}
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		private MechanismType cbcPadMec;
		private MechanismType cbcMec;
		private MechanismType ecbMec;
	}
}
