/*
 * Gives RSA-specific answers for one mechanism type: the Java name "RSA", whether the operation is
 * single-step, and block sizes in bits taken from a key's MODULUS bit length. A missing modulus
 * gives 0. Instances come only from the shared FACTORY, since the constructor is private.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	using BigInteger = br.com.prinodor.math.BigInteger;
	using System;

	public class RSAAlgorithmInformation:AlgorithmInformation
	{
		public class RSAAlgorithmInformationFactory : br.com.prinodor.pkcs.pkcs11.jcryptoki.AlgorithmInformationFactory
		{
			public virtual AlgorithmInformation createAlgorithmInformation(MechanismType type)
			{
				return new RSAAlgorithmInformation(type);
			}
		}

		/// <summary>
		/// Shared factory that wraps whatever mechanism type it is handed.
		/// </summary>
		public static readonly AlgorithmInformationFactory FACTORY = new RSAAlgorithmInformationFactory();

		private MechanismType type;

		private RSAAlgorithmInformation(MechanismType type)
		{
			this.type = type;
		}

		public override System.String getJavaName()
		{
			return "RSA";
		}

		public override bool isSingleOperation()
		{
			// Only RSA_PKCS and RSA_X_509 count as single-operation.
			switch ((int) type.getType())
			{
				case (int) CKM.RSA_PKCS: 
				case (int) CKM.RSA_X_509: 
					return true;
				default: 
					return false;
			}
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public override int getBlockSize(PrivateKeyObject key)
		{
			BigInteger mod = key.getBigIntegerAttribute(AttributeType.MODULUS);
			if (mod == null)
				return 0;
			return mod.bitLength();
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public override int getBlockSize(PublicKeyObject key)
		{
			BigInteger mod = key.getBigIntegerAttribute(AttributeType.MODULUS);
			if (mod == null)
				return 0;
			// For a 2048-bit modulus this gives 1960 under RSA_PKCS and 2047 for other mechanisms;
			// the signature input size below follows the same rule.
			if (type.Equals(MechanismType.RSA_PKCS))
				return mod.bitLength() - 88;
			return mod.bitLength() - 1;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public override int getSignatureInputBlockSize(KeyObject key)
		{
			BigInteger mod = key.getBigIntegerAttribute(AttributeType.MODULUS);
			if (mod == null)
				return 0;

			if (type.Equals(MechanismType.RSA_PKCS))
				return mod.bitLength() - 88;
			return mod.bitLength() - 1;
		}

		/// <exception cref="CryptokiException">CryptokiException</exception>
		public override int getSignatureOutputBlockSize(KeyObject key)
		{
			BigInteger mod = key.getBigIntegerAttribute(AttributeType.MODULUS);
			if (mod == null)
				return 0;
			return mod.bitLength();
		}
	}
}
