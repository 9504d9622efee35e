/*
 * Builds the consumer chain for a CBC cipher with PKCS padding, picking the first mechanism the
 * chain parameters offer: a native CBC-PAD mechanism, then plain CBC with padding done in
 * software, then ECB with CBC chaining done in software. The overload with an
 * AlgorithmParameterSpec does the work. The AlgorithmParameters overload converts to a spec and
 * delegates to it, and the overload with no parameters always fails. Each branch ends in
 * createResult, which pairs the chain's front consumer with an output size calculator, the block
 * size and a copy of the IV.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
	public class CBCPadSymmCipherChainFactory : CBCSymmCipherChainFactory
	{
		private const int ENCRYPT_MODE = 1;
		/// <summary>
		/// Logger looked up from the type name string, used to record which mechanism branch was
		/// taken.
		/// </summary>
		private static readonly Category cat = Category.getInstance(Type.GetType("br.com.prinodor.pkcs.pkcs11.provider.strategies.CBCPadSymmCipherChainFactory"));
		public CBCPadSymmCipherChainFactory(SymmetricCipherChainParams chainParams, BlockSizeCalculator blockSizeCalculator, ParamsTranslator paramsTranslator):base(chainParams, blockSizeCalculator, paramsTranslator)
		{
			/* empty block */
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
/* overloaded method */ public override CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.SecureRandom secureRandom)
		{
			// Fails every time because this overload carries no parameter spec, so no IV can be
			// supplied.
			throw new ChainFactoryException("Symmetric CBC-PAD algorithms require an InitializationVector");
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
/* overloaded method */ public override CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.spec.AlgorithmParameterSpec paramSpec, java.security.SecureRandom secureRandom)
		{
			CBCPadSymmCipherChainFactory _this = this;
			// Block size and IV both come from the same spec; the IV reaches createResult in every
			// branch and also seeds the CBCFilter in the ECB branch.
			int blockSize = calcBlockSize(paramSpec);
			ByteBufferRef iv = extractIV(paramSpec);
			MechanismType cbcPadMec = (MechanismType)chainParams.getCBCPadMec();
			MechanismType cbcMec = null;
			MechanismType ecbMec = null;
			cbcMec = (MechanismType)chainParams.getCBCMec();
			ecbMec = (MechanismType)chainParams.getECBMec();
			// Fallback order is CBC-PAD, then CBC, then ECB; a later mechanism is used only when
			// every earlier one is null.
			if (cbcPadMec != null)
			{
			    cat.info("has CBCPadMec: " + cbcPadMec);
				PKCS11CipherParams mecParams = createCipherParams(context, paramSpec, key, mode, cbcPadMec);
				return _this.createResult(new PKCS11MultiPartCipherConsumer(endConsumer, mecParams), blockSize, iv, mode);
			}
			else if (cbcMec != null)
			{ // check for a general CBC mec w/PKCS pad
				cat.info("does not have CBCPadMec (" + cbcPadMec + "), but has CBCMec (" + cbcMec + ")");
				PKCS11CipherParams mecParams = createCipherParams(context, paramSpec, key, mode, cbcMec);
				PaddingStrategy padder = new PKCSPadStrategy();
				// Any mode value other than ENCRYPT_MODE takes the decrypt path.
				if (mode == ENCRYPT_MODE)
				{
					DataConsumer bcipher = new PKCS11MultiPartCipherConsumer(endConsumer, mecParams);
					// The padding buffer sits before the cipher when encrypting, so data is padded
					// before the token sees it.
					return _this.createResult(new DataBlockBuffer(blockSize, padder, true, bcipher), blockSize, iv, mode);
				}
				else
				{
					// The padding buffer sits after the cipher when decrypting, so padding is
					// handled on the plaintext before endConsumer.
					DataConsumer pkcs11Cipher = new DataBlockBuffer(blockSize, padder, false, endConsumer);
					return _this.createResult(new PKCS11MultiPartCipherConsumer(pkcs11Cipher, mecParams), blockSize, iv, mode);
				}
			}
			else if (ecbMec != null)
			{ // no CBC mechanism.  simulate CBC with ECB mechanism
				cat.info("does not have CBCPadMec (" + cbcPadMec + "), or CBCMec (" + cbcMec + "), but has ECBMec (" + ecbMec + ")");
				PKCS11CipherParams mecParams = createCipherParams(context, paramSpec, key, mode, ecbMec);
				PaddingStrategy padder = new PKCSPadStrategy();
				if (mode == ENCRYPT_MODE)
				{
					// Cipher output goes through the splitter both to endConsumer and to the
					// CBCFilter's IV consumer, so each ciphertext block is fed back for chaining
					// the next plaintext block.
					SplitFilter splitter = new SplitFilter(endConsumer);
					DataConsumer pkcs11Cipher = new PKCS11MultiPartCipherConsumer(splitter, mecParams);
					CBCFilter cbc = new CBCFilter(pkcs11Cipher, iv);
					splitter.addConsumer(cbc.getIvConsumer());
					return _this.createResult(new DataBlockBuffer(blockSize, padder, true, cbc.getFilterConsumer()), blockSize, iv, mode);
				}
				else
				{
					// Built from the back: padding buffer, then CBCFilter, then cipher, then
					// BlockRetainer, each wrapping the one before, so data flows in reverse of
					// construction.
					DataConsumer cipherDataBlockBuffer = new DataBlockBuffer(blockSize, padder, false, endConsumer);
					CBCFilter cbc = new CBCFilter(cipherDataBlockBuffer, iv);
					cipherDataBlockBuffer = new PKCS11MultiPartCipherConsumer(cipherDataBlockBuffer, mecParams);
					// The retainer also hands the incoming ciphertext to the CBCFilter's IV
					// consumer for chaining.
					cipherDataBlockBuffer = new BlockRetainer(cipherDataBlockBuffer, cbc.getIvConsumer());
					return _this.createResult(new DataBlockBuffer(blockSize, cipherDataBlockBuffer), blockSize, iv, mode);
				}
			}
			else
			{
				throw new ChainFactoryException("This algorithm requires one of these mechanisms:" + cbcMec + ", " + ecbMec);
			}
		}//end of methodcreateChain
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
/* overloaded method */ public override CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.AlgorithmParameters @params, java.security.SecureRandom secureRandom)
		{
			// Converts the parameters to a spec and reuses the spec overload, so both take the
			// same mechanism path.
			return createChain(context, endConsumer, mode, key, keyType, translateToSpec(@params), secureRandom);
		}
		private CipherChainFactoryResult createResult(DataConsumer consumer, int blockSize, ByteBufferRef iv, int mode)
		{
			// The boolean tells the calculator whether this chain encrypts.
			OutputSizeCalculator sizeCalc = new SimpleOutputSizeCalculator(blockSize, (mode == ENCRYPT_MODE));
			sbyte[] ivLiteral = null;
			// A null or zero-length IV leaves ivLiteral null in the result.
			if (iv != null && iv.getLen() > 0)
			{
				ivLiteral = iv.extractCompleteArray();
			}
			return new CipherChainFactoryResult(consumer, sizeCalc, blockSize, ivLiteral);
		}

	}
}
