/*
 * Builds chains of data consumers that run ECB-mode symmetric encryption or decryption on a
 * PKCS#11 token with a PKCS padding strategy. The three createChain overloads all end in the one
 * taking an AlgorithmParameterSpec: the plain one passes null, and the AlgorithmParameters one
 * translates its parameters first. Each chain is wrapped, with an output size calculator and the
 * block size, in a CipherChainFactoryResult.
 */
using System;

using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using java.lang;
using java.security;
using java.security.spec;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
	public class ECBSymmCipherChainFactory : SymmetricCipherChainFactory
	{
		private const int ENCRYPT_MODE = 1;

		public ECBSymmCipherChainFactory(SymmetricCipherChainParams chainParams, ParamsTranslator paramsTranslator, BlockSizeCalculator blockCalc)
			: base(chainParams, paramsTranslator, blockCalc)
		{
		}

		/// <exception cref="br.com.prinodor.pkcs.pkcs11.provider.ChainFactoryException">
		/// </exception>
		public override CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, SecureRandom secureRandom)
		{
			return createChain(context, endConsumer, mode, key, keyType, (AlgorithmParameterSpec) null, secureRandom);
		}

		/// <exception cref="br.com.prinodor.pkcs.pkcs11.provider.ChainFactoryException">
		/// </exception>
		public override CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, AlgorithmParameterSpec paramSpec, SecureRandom secureRandom)
		{
			ECBSymmCipherChainFactory thisf = this;
			MechanismType ecbMec = chainParams.getECBMec();
			// Without an ECB mechanism in the chain params, no chain can be built, so a
			// ChainFactoryException is thrown.
			if (ecbMec == null)
			{
				throw new ChainFactoryException(new StringBuffer().append("Missing ").append((object) ecbMec).ToString());
			}
			else
			{
				// The block size is computed without any parameter spec, even when paramSpec is
				// given.
				int blockSize = calcBlockSize((AlgorithmParameterSpec) null);
				PKCS11CipherParams cipherParams = this.createCipherParams(context, paramSpec, key, mode, ecbMec);
				PaddingStrategy paddingStrategy = new PKCSPadStrategy();
				// Only mode 1 encrypts; any other mode value builds the decryption chain.
				if (mode == ENCRYPT_MODE)
				{
					DataConsumer dataConsumer = new PKCS11MultiPartCipherConsumer(endConsumer, cipherParams);
					// Wrapping outside the cipher consumer means input reaches this padding buffer
					// first, so the token sees whole blocks.
					dataConsumer = new DataBlockBuffer(blockSize, paddingStrategy, true, dataConsumer);
					return thisf.createResult(dataConsumer, blockSize, mode);
				}
				else
				{
					DataConsumer dataConsumer = new DataBlockBuffer(blockSize, paddingStrategy, false, endConsumer);
					dataConsumer = new PKCS11MultiPartCipherConsumer(dataConsumer, cipherParams);
					dataConsumer = new DataBlockBuffer(blockSize, dataConsumer);
					return thisf.createResult(dataConsumer, blockSize, mode);
				}
			}
		}

		/// <exception cref="br.com.prinodor.pkcs.pkcs11.provider.ChainFactoryException">
		/// </exception>
		public override CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, AlgorithmParameters @params, SecureRandom secureRandom)
		{
			return createChain(context, endConsumer, mode, key, keyType, this.translateToSpec(@params), secureRandom);
		}

		/// <summary>
		/// Each field goes on its own line, prefixed by tab, so nested objects can indent their
		/// output.
		/// </summary>
		public override void toString(StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[ECBSymmCipherChainFactory");
			sb.append("\n" + tab + "\tchainParams:" + chainParams);
			sb.append("\n" + tab + "\tparamsTranslator:" + paramsTranslator);
			sb.append("\n" + tab + "]");
		}

		public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		private CipherChainFactoryResult createResult(DataConsumer consumer, int blockSize, int mode)
		{
			// The calculator is told whether the chain encrypts, since padding changes output size
			// differently in each direction.
			SimpleOutputSizeCalculator outputSizeCalc = new SimpleOutputSizeCalculator(blockSize, mode == ENCRYPT_MODE);
			return new CipherChainFactoryResult(consumer, outputSizeCalc, blockSize);
		}
	}
}
