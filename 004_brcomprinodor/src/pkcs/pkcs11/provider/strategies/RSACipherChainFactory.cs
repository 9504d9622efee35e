/*
 * Builds the data-consumer chain for RSA encryption and decryption on a token, and leaves the
 * concrete consumers, block sizes and output-size calculators to subclasses. createChain reads the
 * key's modulus length in bytes from the token. It then branches on whether the key is private or
 * public, and again on encrypt or decrypt mode. Each branch calls the matching abstract factory
 * method with the caller's end consumer, so the new consumer becomes the head of the chain that
 * feeds into it. The consumer, block size and calculator are bundled into a
 * CipherChainFactoryResult. Both overloads that take parameters always throw.
 */
using org.apache.log4j;
using System;
using com.ms.vjsharp.cor;
using java.lang;
using java.security;
using javax.crypto;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using java.security.spec;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies {
	public abstract partial class RSACipherChainFactory : CipherChainFactory {
		
		/// <summary>
		/// The length in bytes of the modulus of the RSA key the handle names on the token.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public static int getModulusSize(TokenContext context, Handle key) {
			try {
				br.com.prinodor.math.BigInteger modulus = new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiObject(context.getToken(), key).getBigIntegerAttribute(AttributeType.MODULUS);
				// Bits are rounded up to whole bytes: a 2048-bit modulus gives (2048+7)/8 = 256,
				// and a 1025-bit modulus gives 1032/8 = 129.
				return (modulus.bitLength() + 7) / 8;
			}
			catch (br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException e) {
				throw new ChainFactoryException("Could not read the key modulus", e);
			}
		}
		
		/// <summary>
		/// The keySize passed to this method and the other abstract methods is the modulus length
		/// in bytes from getModulusSize, not a bit count. Only the encrypt variants receive the
		/// SecureRandom.
		/// </summary>
		[JavaFlags(1028)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public abstract DataConsumer createPrivateEncrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize, SecureRandom secureRandom);
		
		[JavaFlags(1028)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public abstract DataConsumer createPrivateDecrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize);
		
		[JavaFlags(1028)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public abstract DataConsumer createPublicEncrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize, SecureRandom secureRandom);
		
		[JavaFlags(1028)]
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public abstract DataConsumer createPublicDecrypt(TokenContext context, DataConsumer endConsumer, Handle key, int keySize);

		/// <summary>
		/// Subclasses derive the block size from the modulus byte length; encrypt and decrypt may
		/// differ, and the mode picks which one is used.
		/// </summary>
		[JavaFlags(1028)]
		public abstract int getBlockSizeEncrypt(int modulusSize);

		[JavaFlags(1028)]
		public abstract int getBlockSizeDecrypt(int modulusSize);

		/// <summary>
		/// Supplies the calculator that sizes output for the chosen mode, again from the modulus
		/// length in bytes.
		/// </summary>
		[JavaFlags(1028)]
		public abstract OutputSizeCalculator createOutputSizeCalculatorEncrypt(int keySize);

		[JavaFlags(1028)]
		public abstract OutputSizeCalculator createOutputSizeCalculatorDecrypt(int keySize);
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public virtual CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, SecureRandom secureRandom) {
			RSACipherChainFactory that = this;
			// The modulus is read before keyType is examined, so a failure reading it is reported
			// ahead of the unsupported-key-type error.
			int modulusSize = getModulusSize(context, key);
			switch (keyType) {
				case PKCS11Constants.CKO_PRIVATE_KEY: 
					return that.createPrivateChain(context, endConsumer, mode, key, modulusSize, secureRandom);

				case PKCS11Constants.CKO_PUBLIC_KEY: 
					return that.createPublicChain(context, endConsumer, mode, key, modulusSize, secureRandom);

				// Every other object class, secret keys included, ends here.
				default: 
					throw new ChainFactoryException("Secret Keys are not supported on RSA");
			}
		}

		/// <summary>
		/// Private-key path: ENCRYPT_MODE builds the encrypting consumer with the SecureRandom,
		/// DECRYPT_MODE builds the decrypting consumer without it. The block size and calculator
		/// come from the variant that matches the mode.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		private CipherChainFactoryResult createPrivateChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keySize, SecureRandom secureRandom) {
			DataConsumer first;
			OutputSizeCalculator outputCalculator;
			int blockSize;
			switch (mode) {
				case Cipher.ENCRYPT_MODE: 
					first = createPrivateEncrypt(context, endConsumer, key, keySize, secureRandom);
					blockSize = this.getBlockSizeEncrypt(keySize);
					outputCalculator = createOutputSizeCalculatorEncrypt(keySize);
					break;

				case Cipher.DECRYPT_MODE: 
					first = createPrivateDecrypt(context, endConsumer, key, keySize);
					blockSize = this.getBlockSizeDecrypt(keySize);
					outputCalculator = createOutputSizeCalculatorDecrypt(keySize);
					break;

				// Modes other than ENCRYPT_MODE and DECRYPT_MODE, such as wrap or unwrap, are
				// rejected, with the mode number in the message.
				default: 
					throw new ChainFactoryException("Unsupported cipher mode:" + mode);
			}
					return new CipherChainFactoryResult(first, outputCalculator, blockSize);
		}

		/// <summary>
		/// Differs from createPrivateChain only in calling the public-key factory methods, and in
		/// asking for the calculator before the block size.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		private CipherChainFactoryResult createPublicChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keySize, SecureRandom secureRandom) {
			DataConsumer first;
			OutputSizeCalculator outputCalculator;
			int blockSize;
			switch (mode) {
				case Cipher.ENCRYPT_MODE: 
					first = createPublicEncrypt(context, endConsumer, key, keySize, secureRandom);
					outputCalculator = createOutputSizeCalculatorEncrypt(keySize);
					blockSize = this.getBlockSizeEncrypt(keySize);
					break;

				case Cipher.DECRYPT_MODE: 
					first = createPublicDecrypt(context, endConsumer, key, keySize);
					outputCalculator = createOutputSizeCalculatorDecrypt(keySize);
					blockSize = this.getBlockSizeDecrypt(keySize);
					break;

				default: 
					throw new ChainFactoryException("Unsupported cipher mode:" + mode);
			}
					return new CipherChainFactoryResult(first, outputCalculator, blockSize);
		}
		/// <summary>
		/// Both parameterized overloads throw whatever their arguments are, so RSA chains can be
		/// built only through the overload without parameters.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public virtual CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, AlgorithmParameterSpec paramSpec, SecureRandom secureRandom) {
			throw new ChainFactoryException("RSA does not supported parameters");
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
		public virtual CipherChainFactoryResult createChain(TokenContext context, DataConsumer endConsumer, int mode, Handle key, int keyType, AlgorithmParameters params_Renamed, SecureRandom secureRandom) {
			throw new ChainFactoryException("RSA does not supported parameters");
		}
		
		private static readonly Category cat = Logger.getInstance(Class.FromType(typeof(RSACipherChainFactory)));
		
		
		/// <summary>
		/// Appends the simple name of the runtime class in brackets and ignores tab. For example, a
		/// class named a.b.C yields [C]. A name whose last dot is missing or at index 0 is kept
		/// whole.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab) {
			System.String name = global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			int n = name.LastIndexOf((System.Char) '.');
			if (n > 0)
				name = name.Substring(n + 1);
			sb.append("[" + name + "]");
		}
		/// <summary>
		/// ToString goes through toString with an empty tab, so a subclass that overrides toString
		/// changes both outputs.
		/// </summary>
		public override System.String ToString() {
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}


        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
