/*
 * Implements an RSA CipherSpi in ECB mode, one RSA operation per block. engineInit copies the
 * key's numbers into fields and records the key kind in keymode and the direction in opmode.
 * engineUpdate and engineDoFinal join any leftover bytes held in buffer with the new input, then
 * cut the result into blocks. Each block goes through three steps: octetToInt pads or reads it,
 * doRSA raises it to the key's exponent, and intToOctet turns it back into bytes. engineUpdate
 * keeps a trailing short piece in buffer for the next call, while engineDoFinal processes it as a
 * final block. Key wrapping and unwrapping run the whole encoded key through engineDoFinal.
 */
namespace br.com.prinodor.j128
{
	using BigInteger = br.com.prinodor.math.BigInteger;
	using CryptoFactory = br.com.prinodor.jca.CryptoFactory;
	using AlgorithmParameters = java.security.AlgorithmParameters;
	using InvalidAlgorithmParameterException = java.security.InvalidAlgorithmParameterException;
	using InvalidKeyException = java.security.InvalidKeyException;
	using Key = java.security.Key;
	using KeyFactory = java.security.KeyFactory;
	using KeyPair = java.security.KeyPair;
	using KeyPairGenerator = java.security.KeyPairGenerator;
	using NoSuchAlgorithmException = java.security.NoSuchAlgorithmException;
	using NoSuchProviderException = java.security.NoSuchProviderException;
	using SecureRandom = java.security.SecureRandom;
	using AlgorithmParameterSpec = java.security.spec.AlgorithmParameterSpec;
	using InvalidKeySpecException = java.security.spec.InvalidKeySpecException;
	using KeySpec = java.security.spec.KeySpec;
	using PKCS8EncodedKeySpec = java.security.spec.PKCS8EncodedKeySpec;
	using X509EncodedKeySpec = java.security.spec.X509EncodedKeySpec;
	using RSAKey = java.security.interfaces.RSAKey;
	using RSAPrivateCrtKey = java.security.interfaces.RSAPrivateCrtKey;
	using RSAPrivateKey = java.security.interfaces.RSAPrivateKey;
	using RSAPublicKey = java.security.interfaces.RSAPublicKey;
	using BadPaddingException = javax.crypto.BadPaddingException;
	using Cipher = javax.crypto.Cipher;
	using CipherSpi = javax.crypto.CipherSpi;
	using IllegalBlockSizeException = javax.crypto.IllegalBlockSizeException;
	using NoSuchPaddingException = javax.crypto.NoSuchPaddingException;
	using SecretKeyFactory = javax.crypto.SecretKeyFactory;
	using ShortBufferException = javax.crypto.ShortBufferException;
	using SecretKeySpec = javax.crypto.spec.SecretKeySpec;
	using Category = org.apache.log4j.Category;
	using global::com.ms.vjsharp.cor;
	using ObjectImpl = global::com.ms.vjsharp.lang.ObjectImpl;
	using StringImpl = global::com.ms.vjsharp.lang.StringImpl;
	
	public partial class RSACipherSpi:CipherSpi
	{
		/// <summary>
		/// Creates the shared logger once for every instance.
		/// </summary>
		static RSACipherSpi()
		{
			{
				cat = Category.getInstance("br.com.prinodor.j128.RSACipherSpi");
			}
		}

		private static readonly Category cat;
		
		/// <summary>
		/// Codes stored in padding by engineSetPadding and read by octetToInt_ENCRYPTION.
		/// </summary>
		private readonly int NO_BLOCK_TYPE;
		private readonly int BLOCK_TYPE_0;
		private readonly int BLOCK_TYPE_1;
		private readonly int BLOCK_TYPE_2;
		
		/// <summary>
		/// Codes stored in keymode. They decide whether doRSA uses the CRT path or the single
		/// exponent in c.
		/// </summary>
		private readonly int NO_KEY;
		private readonly int PUBLIC_KEY;
		private readonly int PRIVATE_KEY;
		private readonly int PRIVATE_CRT_KEY;

		/// <summary>
		/// Tells octetToInt which method is calling. With UPDATE a trailing partial block is saved
		/// into buffer; with DO_FINAL it is handled as the last block.
		/// </summary>
		private readonly int UPDATE;
		private readonly int DO_FINAL;
		
		private int padding; // NO_BLOCK_TYPE, BLOCK_TYPE_0, BLOCK_TYPE_1, BLOCK_TYPE_2
		private int opmode; // ENCRYPT_MODE, DECRYPT_MODE
		private int keymode; // NO_KEY, PUBLIC_KEY, PRIVATE_KEY, PRIVATE_CRT_KEY
		
		/// Modulus. Common for all
		private BigInteger n;
		
		private BigInteger d;
		
		private BigInteger e;
		
		/// <summary>
		/// These are set only for a CRT private key and read only by the CRT branch of doRSA.
		/// </summary>
		private BigInteger p;
		private BigInteger q;
		private BigInteger expP;
		private BigInteger expQ;
		private BigInteger coef;
		
		/// Exponent
		private BigInteger c;
		
		private SecureRandom random;
		/// <summary>
		/// Bytes left over from engineUpdate that did not make a full block. concat puts them in
		/// front of the next input. engineInit, engineUpdate and engineDoFinal all zero and drop
		/// them.
		/// </summary>
		private sbyte[] buffer;
		[JavaFlags(0)]
		public java.util.Random weakRandom = new java.util.Random();
		
		public RSACipherSpi()
		{
			NO_BLOCK_TYPE = 0;
			BLOCK_TYPE_0 = 1;
			BLOCK_TYPE_1 = 2;
			BLOCK_TYPE_2 = 3;
			
			NO_KEY = 0;
			PUBLIC_KEY = 1;
			PRIVATE_KEY = 2;
			PRIVATE_CRT_KEY = 3;
			
			UPDATE = 1;
			DO_FINAL = 2;
			
			cat.debug("RSACipherSpi created");
            License.checkJ128CryptoLibLicense();

			padding = NO_BLOCK_TYPE;
			keymode = NO_KEY;
			c = coef = this.n = this.d = this.e = this.p = this.q = expP = expQ = null;
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public override void  engineSetMode(string mode)
		{
			cat.info("engineSetMode(" + mode + ")");
			// Null, the empty string and ECB are accepted. Any other mode is rejected, because
			// each block is processed on its own.
			if (mode != null && !StringImpl.equals(mode, "") && !StringImpl.equals(mode, "ECB"))
				throw new NoSuchAlgorithmException("mode not supported:" + mode);
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("1;javax/crypto/NoSuchPaddingException;")]
		public override void engineSetPadding(string padding)
		{
			cat.info("engineSetPadding(" + padding + ")");
			// PKCS1Padding maps to NO_BLOCK_TYPE, the same as null. When encrypting, a public key
			// always builds a type 2 block, and a private key builds a type 0 block only for
			// BLOCK_TYPE_0; every other setting gives type 1.
			if (padding == null)
				this.padding = NO_BLOCK_TYPE;
			else if (StringImpl.equalsIgnoreCase(padding, ""))
				this.padding = NO_BLOCK_TYPE;
			else if (StringImpl.equalsIgnoreCase(padding, "BlockType1"))
				this.padding = BLOCK_TYPE_1;
			else if (StringImpl.equalsIgnoreCase(padding, "BlockType0"))
				this.padding = BLOCK_TYPE_0;
			else if (StringImpl.equalsIgnoreCase(padding, "BlockType2"))
				this.padding = BLOCK_TYPE_2;
			else if (StringImpl.equalsIgnoreCase(padding, "PKCS1Padding"))
				this.padding = NO_BLOCK_TYPE;
			else
				throw new NoSuchPaddingException("Padding not supported :" + padding);
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		public override int engineGetBlockSize()
		{
			// Gives the modulus length in bytes, rounded up. For example, 1024 bits gives 128 and
			// 1025 bits gives 129. n is set only by engineInit, so this needs a prior init.
			int bitLen = n.bitLength();
			if (bitLen % 8 > 0)
				return (bitLen / 8) + 1;
			else
				return bitLen / 8;
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		public override int engineGetOutputSize(int inputLen)
		{
			int blockSize = engineGetBlockSize();
			
			// 11 is the minimun number of bytes needed as padding
			int padSize = blockSize - 11;
			// Counts the buffered bytes from earlier engineUpdate calls as well as the new input.
			int totInput = inputLen + (buffer == null?0:buffer.Length);
			
			// Example with a 128-byte block, so padSize is 117. Encrypting 200 bytes needs 2
			// blocks and returns 256. Decrypting 256 bytes returns 2 × 117 = 234, which is an
			// upper bound; callers trim the array to the bytes actually written.
			if (opmode == Cipher.ENCRYPT_MODE)
				if (totInput % padSize == 0)
					return (totInput / padSize) * blockSize;
				else
					return ((totInput / padSize) + 1) * blockSize;
            
			else if (opmode == Cipher.DECRYPT_MODE)
				if (totInput % blockSize == 0)
					return (totInput / blockSize) * padSize;
				else
					return ((totInput / blockSize) + 1) * padSize;
			else
				return 0;
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		public override sbyte[] engineGetIV()
		{
			return null;
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		public override AlgorithmParameters engineGetParameters()
		{
			return null;
		}

        [JavaFlags(JavaFlags.PROTECTED)]
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public override void engineInit(int opmode, Key key, SecureRandom random)
		{
			// Wrapping is handled as encryption and unwrapping as decryption; the mode is changed
			// before it is logged and stored.
			if (opmode == Cipher.WRAP_MODE)
				opmode = Cipher.ENCRYPT_MODE;
			else if (opmode == Cipher.UNWRAP_MODE)
				opmode = Cipher.DECRYPT_MODE;

            License.checkJ128CryptoLibLicense();
			cat.info("engineInit(" + (opmode == Cipher.ENCRYPT_MODE?"ENCRYPT_MODE":"DECRYPT_MODE") + "," + (key == null ? null : key.getEncoded()) + "," + random + ")");
            // Zeroes and drops any leftover bytes, so data from an earlier operation is not joined
            // to the new one.
            destroy(buffer);
            buffer = null;
			this.opmode = opmode;
			
			if (key == null)
				throw new InvalidKeyException("The key cannot be null");
				
			// The CRT interface is tested first because an RSAPrivateCrtKey is also an
			// RSAPrivateKey. For either private key, c takes the value in d; for a public key, c
			// takes e.
			if (key is java.security.interfaces.RSAPrivateKey)
			{
				if (key is java.security.interfaces.RSAPrivateCrtKey)
				{
					keymode = PRIVATE_CRT_KEY;
					object tempKey = key;
					java.security.interfaces.RSAPrivateCrtKey privateKey = (java.security.interfaces.RSAPrivateCrtKey) tempKey;
					n = privateKey.getModulus();
					d = privateKey.getPublicExponent();
					e = privateKey.getPrivateExponent();
					p = privateKey.getPrimeP();
					q = privateKey.getPrimeQ();
					expP = privateKey.getPrimeExponentP();
					expQ = privateKey.getPrimeExponentQ();
					coef = privateKey.getCrtCoefficient();
				}
				else
				{
					keymode = PRIVATE_KEY;
					object tempKey2 = key;
					java.security.interfaces.RSAPrivateKey privateKey = (java.security.interfaces.RSAPrivateKey) tempKey2;
					n = privateKey.getModulus();
					d = privateKey.getPrivateExponent();
					e = p = q = expP = expQ = coef = null;
				}
				c = d;
			}
			else if (key is java.security.interfaces.RSAPublicKey)
			{
				keymode = PUBLIC_KEY;
				object tempKey3 = key;
				java.security.interfaces.RSAPublicKey publicKey = (java.security.interfaces.RSAPublicKey) tempKey3;
				n = publicKey.getModulus();
				e = publicKey.getPublicExponent();
				d = p = q = expP = expQ = coef = null;
				c = e;
			}
			else
				throw new InvalidKeyException("Not a java.security.interfaces RSA interface. (class:" + ObjectImpl.getClass(key).getName() + ")");
			
			// With no random source given, a new SecureRandom is made. It is used only for type 2
			// padding.
			if (random == null)
				this.random = new SecureRandom();
			else
				this.random = random;
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
		public override void engineInit(int opmode, Key key, AlgorithmParameterSpec params_Renamed, SecureRandom random)
		{
			// Any call that passes parameters is rejected; only the overload without parameters
			// can initialise this cipher.
			throw new InvalidAlgorithmParameterException("no AlgorithmParameterSpec is supported");
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
        public override void engineInit(int opmode, Key key, AlgorithmParameters params_Renamed, SecureRandom random)
        {
			throw new InvalidAlgorithmParameterException("no AlgorithmParameters is supported");
		}

        [JavaFlags(JavaFlags.PROTECTED)]
		public override sbyte[] engineUpdate(sbyte[] input, int inputOffset, int inputLen)
		{
			// The array is sized from engineGetOutputSize, the same figure the inner call checks
			// against, so a ShortBufferException here is turned into an Error. cut then trims the
			// array to the bytes written.
			sbyte[] output = new sbyte[engineGetOutputSize(inputLen)];
			int outOffset;
			try
			{
				outOffset = engineUpdate(input, inputOffset, inputLen, output, 0);
			}
			catch (ShortBufferException e)
			{
				throw new java.lang.Error(e.getMessage());
			}
			
			return cut(output, outOffset);
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("1;javax/crypto/ShortBufferException;")]
        public override int engineUpdate(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
		{
			int blockNum = 0;
			int written = 0;
			// The size check passes only inputLen, but engineGetOutputSize also counts the
			// buffered bytes.
			if (outputOffset + engineGetOutputSize(inputLen) > output.Length)
				throw new ShortBufferException("output buffer is too small to hold the result");
			
			sbyte[] temp = concat(buffer, input, inputOffset, inputLen);
            destroy(buffer);
			buffer = null;
			// octetToInt returns null once no further block can be taken, which ends the loop. For
			// encryption a block is taken only while more input lies beyond it. With padSize 117
			// and 234 bytes, block 0 is encrypted and the final 117 bytes stay in buffer for
			// engineDoFinal.
			BigInteger bigIntInput = octetToInt(temp, blockNum, UPDATE);
			
			while (bigIntInput != null)
			{
				bigIntInput = doRSA(bigIntInput);
				sbyte[] tempOct;
				try
				{
					tempOct = intToOctet(bigIntInput);
				}
				catch (BadPaddingException e)
				{
					// engineUpdate does not declare BadPaddingException, so it is rethrown as
					// IllegalArgumentException.
					throw new java.lang.IllegalArgumentException(e.getMessage());
				}
				
				java.lang.System.arraycopy(tempOct, 0, output, outputOffset + written, tempOct.Length);
				written += tempOct.Length;
				blockNum++;
				bigIntInput = octetToInt(temp, blockNum, UPDATE);
			}
			
			return written;
		}
		
		/// <summary>
		/// Processes what is buffered plus input as the last blocks: each block is padded (or,
		/// when decrypting, unpadded) as the key and mode say and goes through the RSA primitive.
		/// </summary>
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("3;javax/crypto/ShortBufferException;javax/crypto/IllegalBlockSizeException;javax/crypto/BadPaddingException;")]
		public override int engineDoFinal(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
		{
			int blockNum = 0;
			int written = 0;
			if (outputOffset + engineGetOutputSize(inputLen) > output.Length)
				throw new ShortBufferException("output buffer is too small to hold the result");
			sbyte[] temp = concat(buffer, input, inputOffset, inputLen);
			destroy(buffer);
			buffer = null;
			// With DO_FINAL, a short tail is padded and encrypted rather than buffered, so nothing
			// is left in buffer after this call.
			BigInteger bigIntInput = octetToInt(temp, blockNum, DO_FINAL);
			while (bigIntInput != null)
			{
				sbyte[] tempOct = intToOctet(doRSA(bigIntInput));
				java.lang.System.arraycopy(tempOct, 0, output, outputOffset + written, tempOct.Length);
				written += tempOct.Length;
				blockNum++;
				bigIntInput = octetToInt(temp, blockNum, DO_FINAL);
			}
			// Zeroes the joined copy of the input once every block has been written.
			destroy(temp);
			return written;
		}

		/// <summary>Overwrites key material or data with zeros once it is no longer needed.</summary>
		private static void destroy(sbyte[] data)
		{
			// Sets each byte to zero in place; a null array is ignored.
			if (data != null)
				for (int i = 0; i < data.Length; i++)
					data[i] = 0;
		}

		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("2;javax/crypto/IllegalBlockSizeException;javax/crypto/BadPaddingException;")]
		public override sbyte[] engineDoFinal(sbyte[] input, int inputOffset, int inputLen)
		{
			// Sizing and trimming work the same way as in the one-shot engineUpdate.
			sbyte[] output = new sbyte[engineGetOutputSize(inputLen)];
			int written;
			try
			{
				written = engineDoFinal(input, inputOffset, inputLen, output, 0);
			}
			catch (ShortBufferException e)
			{
				throw new java.lang.Error(e.getMessage());
			}
			
			if (written == - 1)
				return null;
			else
				return cut(output, written);
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("2;javax/crypto/IllegalBlockSizeException;java/security/InvalidKeyException;")]
		public override sbyte[] engineWrap(Key key)
		{
			// The key's full encoding is encrypted through engineDoFinal. An encoding longer than
			// one block's data size gives several blocks.
			sbyte[] encodedKey = key.getEncoded();
            sbyte[] wrappedKey;
            try
            {
                wrappedKey = engineDoFinal(encodedKey, 0, encodedKey.Length);
            }
            catch (BadPaddingException e)
            {
                InvalidKeyException gere = new InvalidKeyException("Unexpected error:" + e);
                throw gere;
            }
            return wrappedKey;
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/NoSuchAlgorithmException;")]
		public override Key engineUnwrap(sbyte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			sbyte[] encodedKey;
			try
			{
				// Decryption errors are reported as InvalidKeyException, the only key-related
				// error this method declares.
				encodedKey = engineDoFinal(wrappedKey, 0, wrappedKey.Length);
			}
			catch (BadPaddingException e)
			{
				throw new InvalidKeyException("Error decrypting key:" + e);
			}
			catch (IllegalBlockSizeException e)
			{
				throw new InvalidKeyException("Error decrypting key:" + e);
			}
			
			try
			{
				Key unwrappedKey;
				
				// Type 1 is decoded as a PKCS#8 private key, 0 as an X.509 public key and 2 as a
				// secret key; any other value is rejected.
				switch (wrappedKeyType)
				{
					case 1: 
						// Gets the key factory for the named algorithm from CryptoFactory with
						// provider name J128.
						KeyFactory keyFactory = CryptoFactory.getFactory().createKeyFactory(wrappedKeyAlgorithm, "J128");
						unwrappedKey = keyFactory.generatePrivate(new PKCS8EncodedKeySpec(encodedKey));
						return unwrappedKey;
					
					case 0: 
						KeyFactory keyFactory_0_ = CryptoFactory.getFactory().createKeyFactory(wrappedKeyAlgorithm, "J128");
						unwrappedKey = keyFactory_0_.generatePublic(new X509EncodedKeySpec(encodedKey));
						return unwrappedKey;
					
					case 2: 
						try
						{
							// this fails if factory can't be found
							SecretKeyFactory factory = CryptoFactory.getFactory().createSecretKeyFactory(wrappedKeyAlgorithm, "J128");
							unwrappedKey = factory.generateSecret(new SecretKeySpec(encodedKey, wrappedKeyAlgorithm));
						}
						catch (NoSuchAlgorithmException e)
						{
							// If no secret key factory exists for the algorithm, the decrypted
							// bytes are returned directly as a SecretKeySpec.
							unwrappedKey = new SecretKeySpec(encodedKey, wrappedKeyAlgorithm);
						}
						return unwrappedKey;
					
					default: 
						throw new InvalidKeyException("Invalid key type :" + wrappedKeyType);
					
				}
			}
			catch (NoSuchProviderException e)
			{
				throw new InvalidKeyException("Error creating key factory:" + e);
			}
			catch (InvalidKeySpecException e)
			{
				throw new InvalidKeyException("Error creating key :" + e);
			}
		}
		
		[JavaFlags(JavaFlags.PROTECTED)]
		public virtual BigInteger doRSA(BigInteger bigInt)
		{
			if (keymode == PRIVATE_CRT_KEY)
			{
				// Combines the two half-size results the CRT way, with coef acting as the inverse
				// of q modulo p. Example: p=5, q=3, expP=3, expQ=1, coef=2, input 7. Then a_p =
				// 2^3 mod 5 = 3 and a_q = 1^1 mod 3 = 1. (3−1)·2 mod 5 = 4, and 4·3 + 1 = 13,
				// which equals 7^3 mod 15.
				BigInteger a_p = bigInt.mod(p).modPow(expP, p);
				BigInteger a_q = bigInt.mod(q).modPow(expQ, q);
				return a_p.subtract(a_q).multiply(coef).mod(p).multiply(q).add(a_q);
			}
			else
			{
				// Public keys and non-CRT private keys use one modular power with the exponent
				// saved in c.
				return bigInt.modPow(c, n);
			}
		}
		
		private BigInteger octetToInt(sbyte[] input, int blockNum, int caller)
		{
			if (opmode == Cipher.ENCRYPT_MODE)
				return octetToInt_ENCRYPTION(input, blockNum, caller);
			else if (opmode == Cipher.DECRYPT_MODE)
				return octetToInt_DECRYPTION(input, blockNum, caller);
			else
				return null;
		}
		
		private BigInteger octetToInt_ENCRYPTION(sbyte[] input, int blockNum, int caller)
		{
			// padSize is the most data bytes one block can hold, leaving 11 bytes for the header,
			// padding and separator.
			int padSize = engineGetBlockSize() - 11; //minimun padding size
			int i = padSize * blockNum;
			
			// The strict comparison means a block is full only when more input comes after it. A
			// block that exactly reaches the end is treated as the tail.
			if (i + padSize < input.Length)
			{
				padSize = padSize;
			}
			else if (i < input.Length)
			{
				padSize = input.Length - i;
				// In UPDATE the tail is copied into buffer and null is returned, so the loop ends
				// without encrypting it.
				if (caller == UPDATE)
				{
					int newSize = padSize;
					if (newSize < 0)
						throw new java.lang.NegativeArraySizeException();
					buffer = new sbyte[newSize];
					java.lang.System.arraycopy(input, i, buffer, 0, padSize);
					return null;
				}
			}
			else
			{
				return null;
			}

			// Builds the block as a zero byte, the block type, padLen padding bytes, a zero
			// separator and then the data. For example, a 128-byte block holding 117 data bytes
			// gets 8 padding bytes; one holding 10 data bytes gets 115.
			int newSize2 = engineGetBlockSize();
			if (newSize2 < 0)
				throw new java.lang.NegativeArraySizeException();
			sbyte[] block = new sbyte[newSize2];
			block[0] = 0;
			
			int padLen = engineGetBlockSize() - padSize - 3;
			newSize2 = padLen;
			if (newSize2 < 0)
				throw new java.lang.NegativeArraySizeException();
			sbyte[] pad = new sbyte[newSize2];
			
			if (keymode == PUBLIC_KEY)
			{
				// Type 2 padding is random and must contain no zero bytes, since the decoder looks
				// for the first zero as the separator. Any zero byte is drawn again from the low
				// byte of nextInt until it is nonzero.
				block[1] = 2;
				random.nextBytes(pad);
				for (int k = 0; k < pad.Length; k++)
				{
					if (pad[k] == 0)
					{
						sbyte value;
						do 
						{
							value = (sbyte) ((java.util.Random) random).nextInt();
						}
						while (value == 0);
						pad[k] = value;
					}
				}
				java.lang.System.arraycopy(pad, 0, block, 2, padLen);
			}
			else
			{
				// For a private key the padding is all 0x00 bytes for block type 0 and all 0xFF
				// bytes (sbyte −1) otherwise.
				if (padding == BLOCK_TYPE_0)
				{
					block[1] = 0;
					int k = 0;
					while (k < padLen)
					{
						pad[k] = 0;
						k = k + 1;
					}
				}
				else
				{
					block[1] = 1;
					int k = 0;
					while (k < padLen)
					{
						pad[k] = (sbyte) - 1;
						k = k + 1;
					}
				}
				java.lang.System.arraycopy(pad, 0, block, 2, padLen);
			}
			block[padLen + 2] = 0;
			
			java.lang.System.arraycopy(input, i, block, padLen + 3, padSize);

			// The leading zero byte keeps the value positive for the signed constructor.
			return new BigInteger(block);
		}
		
		private BigInteger octetToInt_DECRYPTION(sbyte[] input, int blockNum, int caller)
		{
			int blockSize = engineGetBlockSize();
			int i = blockSize * blockNum;
			int inputSize;
			
			// For decryption a block is full when it fits within the input, unlike the strict test
			// used for encryption. In UPDATE a shorter tail is saved into buffer.
			if (i + blockSize <= input.Length)
			{
				inputSize = blockSize;
			}
			else if (i < input.Length)
			{
				inputSize = input.Length - i;
				if (caller == UPDATE)
				{
					int newSize = inputSize;
					if (newSize < 0)
						throw new java.lang.NegativeArraySizeException();
					buffer = new sbyte[newSize];
					java.lang.System.arraycopy(input, i, buffer, 0, inputSize);
				}
				return null;
			}
			else
			{
				return null;
			}
			
			int newSize_0_ = blockSize;
			if (newSize_0_ < 0)
				throw new java.lang.NegativeArraySizeException();
			sbyte[] inputBlock = new sbyte[newSize_0_];
			java.lang.System.arraycopy(input, i, inputBlock, 0, inputSize);
			
			// Signum 1 reads the ciphertext bytes as an unsigned number.
			return new BigInteger(1, inputBlock);
		}
		
		[JavaThrownExceptions("1;javax/crypto/BadPaddingException;")]
		private sbyte[] intToOctet(BigInteger input)
		{
			if (opmode == Cipher.ENCRYPT_MODE)
				return intToOctet_ENCRYPTION(input);
			else if (opmode == Cipher.DECRYPT_MODE)
				return intToOctet_DECRYPTION(input);
			else
				return null;
		}
		
		private sbyte[] intToOctet_ENCRYPTION(BigInteger in_Renamed)
		{
			// toByteArray can add a sign byte, giving blockSize+1 bytes with a leading zero;
			// offset 1 skips that byte. Shorter values are padded with zeros on the left, so every
			// ciphertext block is exactly blockSize bytes. For example, 126 bytes in a 128-byte
			// block gets two leading zeros.
			sbyte[] temp = in_Renamed.toByteArray();
			int offset = 0;
			int blockSize = engineGetBlockSize();
			if (temp.Length > blockSize)
				if (temp.Length == blockSize + 1 && temp[0] == 0)
					offset = 1;
				else
					throw new java.lang.Error("RSACipherSpi.class - Error #1: ciphertext block is bigger than allowed.");
			
            if (temp.Length == blockSize)
			{
				return temp;
			}
			else
			{
                int newSize = blockSize;
                if (newSize < 0)
                    throw new java.lang.NegativeArraySizeException();
                sbyte[] result = new sbyte[newSize];
                
                int zeros = blockSize - temp.Length;
                
                
                int i = 0;
                while (i < zeros)
                {
                    result[i] = 0;
                    i = i + 1;
                }
                java.lang.System.arraycopy(temp, offset, result, i, blockSize - i);
				
                return result;
			}
		}
		
		[JavaThrownExceptions("1;javax/crypto/BadPaddingException;")]
		private sbyte[] intToOctet_DECRYPTION(BigInteger input)
		{
			// The block's leading zero byte is lost in the conversion back from the number, so a
			// type 1 or type 2 block comes back as blockSize−1 bytes starting with its type byte.
			// The data begins after the first zero separator that follows.
			sbyte[] temp = input.toByteArray();
			sbyte[] output = null;
			
			if (temp.Length > engineGetBlockSize() - 1)
				throw new BadPaddingException("wrong key or corrupted data");
			
			if (temp.Length == engineGetBlockSize() - 1)
			{
				if (temp[0] == 1 || temp[0] == 2)
				{
					int i = 1;
					while (i < temp.Length && temp[i] != 0)
						i++;
					if (i == temp.Length)
						throw new BadPaddingException("corrupted block, bad padding");
					i++;
					int newSize = temp.Length - i;
					if (newSize < 0)
						throw new java.lang.NegativeArraySizeException();
					output = new sbyte[newSize];
					java.lang.System.arraycopy(temp, i, output, 0, output.Length);
				}
				else
				{
					throw new BadPaddingException("corrupted block, bad block type");
				}
			}
			else if (temp.Length < engineGetBlockSize() - 1)
			{
				int maxBlockSize = engineGetBlockSize() - 11;
				if (temp[0] == 0)
				{
					if (temp.Length - 1 > maxBlockSize)
						throw new BadPaddingException("corrupted block, bad padding");
					else
					{
						int newSize = temp.Length - 1;
                		if (newSize < 0)
                    		throw new java.lang.NegativeArraySizeException();
						output = new sbyte[newSize];
						java.lang.System.arraycopy(temp, 1, output, 0, output.Length);
					}
				}
				else
				{
					if (temp.Length > maxBlockSize)
						throw new BadPaddingException("corrupted block, bad padding");
					else
					{
						int newSize = temp.Length;
                		if (newSize < 0)
                    		throw new java.lang.NegativeArraySizeException();
						output = new sbyte[newSize];
						java.lang.System.arraycopy(temp, 0, output, 0, output.Length);
					}
				}
			}
			
			return output;
		}

        private sbyte[] cut(sbyte[] input, int len)
		{
			// Returns the input array itself when it already has the right length. Otherwise it
			// copies the first len bytes and zeroes the original.
			if (len > input.Length)
				throw new java.lang.Error("RSACipherSpi.class - Warning #1: ciphertext is already smaller.");
			
			else if (len == input.Length)
				return input;
			else
			{
				int newSize = len;
                if (newSize < 0)
                    throw new java.lang.NegativeArraySizeException();
				sbyte[] result = new sbyte[newSize];
				java.lang.System.arraycopy(input, 0, result, 0, len);
                destroy(input);
                input = null;
                
                return result;
			}
		}
		
		private sbyte[] concat(sbyte[] buffer, sbyte[] input, int inputOffset, int inputLen)
		{
			sbyte[] temp;
			
			// Places the buffered bytes first, then inputLen bytes of input starting at
			// inputOffset. Without a buffer, a null input gives null.
			if (buffer != null)
			{
				int newSize = buffer.Length + inputLen;
                if (newSize < 0)
                    throw new java.lang.NegativeArraySizeException();
				temp = new sbyte[newSize];
				java.lang.System.arraycopy(buffer, 0, temp, 0, buffer.Length);
				if (input != null)
					java.lang.System.arraycopy(input, inputOffset, temp, buffer.Length, inputLen);
				return temp;
			}
			else
			{
				int newSize = inputLen;
                if (newSize < 0)
                    throw new java.lang.NegativeArraySizeException();
				temp = new sbyte[newSize];
				if (input != null)
				{
					java.lang.System.arraycopy(input, inputOffset, temp, 0, inputLen);
					return temp;
				}
				else
					return null;
			}
		}
		[JavaFlags(JavaFlags.PROTECTED)]
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public override int engineGetKeySize(Key key)
		{
			return 1;
		}
	}
}
