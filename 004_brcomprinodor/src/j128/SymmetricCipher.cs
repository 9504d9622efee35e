using System;
using java.security;
using java.security.spec;
using javax.crypto;

namespace br.com.prinodor.j128
{
	/// <summary> The cipher the provider tables register for DES, IDEA and DESede. The block
	/// cipher that does the work is chosen from the algorithm of the key given to init:
	/// DESCipherSpi, IDEACipherSpi or TripleDESCipherSpi; mode and padding set before init are
	/// handed on to it.
	/// </summary>
	public class SymmetricCipher:CipherSpi
	{
		private CipherSpi cipher;	// the block cipher chosen at init
		private System.String mode;
		private System.String padding;

		public SymmetricCipher()
		{
			License.checkJ128CryptoLibLicense();
		}

		/// <summary>Chooses the block cipher for the key's algorithm and hands on mode and padding.</summary>
		private CipherSpi select(Key key)
		{
			if (key == null)
				throw new InvalidKeyException("null key");
			System.String alg = key.getAlgorithm();
			CipherSpi c;
			if ("DES".Equals(alg))
				c = new DESCipherSpi();
			else if ("IDEA".Equals(alg))
				c = new IDEACipherSpi();
			else if ("3DES".Equals(alg) || "DESede".Equals(alg) || "TripleDES".Equals(alg))
				c = new TripleDESCipherSpi();
			else
				throw new InvalidKeyException("key algorithm not supported: " + alg);
			if (mode != null)
				c.engineSetMode(mode);
			if (padding != null)
				c.engineSetPadding(padding);
			return cipher = c;
		}

		private CipherSpi initialized()
		{
			if (cipher == null)
				throw new java.lang.IllegalStateException("Cipher not initialized");
			return cipher;
		}

		public override void  engineSetMode(System.String mode)
		{
			if (cipher != null)
				cipher.engineSetMode(mode);
			this.mode = mode;
		}

		public override void  engineSetPadding(System.String padding)
		{
			if (cipher != null)
				cipher.engineSetPadding(padding);
			this.padding = padding;
		}

		/// <summary>DES, IDEA and DESede all use 8-byte blocks.</summary>
		public override int engineGetBlockSize()
		{
			return cipher != null?cipher.engineGetBlockSize():8;
		}

		public override int engineGetOutputSize(int inputLen)
		{
			return initialized().engineGetOutputSize(inputLen);
		}

		public override sbyte[] engineGetIV()
		{
			return cipher != null?cipher.engineGetIV():null;
		}

		public override AlgorithmParameters engineGetParameters()
		{
			return cipher != null?cipher.engineGetParameters():null;
		}

		public override int engineGetKeySize(Key key)
		{
			return select(key).engineGetKeySize(key);
		}

		public override void  engineInit(int opmode, Key key, SecureRandom random)
		{
			select(key).engineInit(opmode, key, random);
		}

		public override void  engineInit(int opmode, Key key, AlgorithmParameterSpec @params, SecureRandom random)
		{
			select(key).engineInit(opmode, key, @params, random);
		}

		public override void  engineInit(int opmode, Key key, AlgorithmParameters @params, SecureRandom random)
		{
			select(key).engineInit(opmode, key, @params, random);
		}

		public override sbyte[] engineUpdate(sbyte[] input, int inputOffset, int inputLen)
		{
			return initialized().engineUpdate(input, inputOffset, inputLen);
		}

		public override int engineUpdate(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
		{
			return initialized().engineUpdate(input, inputOffset, inputLen, output, outputOffset);
		}

		public override sbyte[] engineDoFinal(sbyte[] input, int inputOffset, int inputLen)
		{
			return initialized().engineDoFinal(input, inputOffset, inputLen);
		}

		public override int engineDoFinal(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
		{
			return initialized().engineDoFinal(input, inputOffset, inputLen, output, outputOffset);
		}

		public override sbyte[] engineWrap(Key key)
		{
			return initialized().engineWrap(key);
		}

		public override Key engineUnwrap(sbyte[] wrappedKey, System.String wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return initialized().engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}
	}
}
