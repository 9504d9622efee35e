/*
 * Models a signing or verifying engine that a provider subclasses through SignatureSpi.
 * getInstance takes the instance from Factory.getImpl, and make records its provider on it.
 * initSign and initVerify run the engine's initialisation first and only then set state. update
 * accepts either mode, while sign needs SIGN and verify needs VERIFY, so the order is init, then
 * update, then sign or verify. The parameter methods do not look at state.
 */
namespace java.security
{
	/// <summary>
	/// A signature engine in one of three states: not initialised, ready to sign or ready to
	/// verify. The implementation is the provider's SignatureSpi, which extends this class.
	/// </summary>
	public abstract class Signature
	{
		protected const int UNINITIALIZED = 0;
		protected const int SIGN = 2;
		protected const int VERIFY = 3;

		/// <summary>
		/// Holds one of the three constants and is changed only by initSign and initVerify, so an
		/// engine init that throws leaves the earlier mode in place.
		/// </summary>
		protected int state = UNINITIALIZED;
		/// <summary>The random source given to initSign, for engines that need one.</summary>
		protected SecureRandom appRandom;
		private readonly string algorithm;
		private Provider provider;

		protected Signature(string algorithm)
		{
			this.algorithm = algorithm;
		}

		public static Signature getInstance(string algorithm)
		{
			return make(Factory.getImpl(algorithm, "Signature", (Provider) null));
		}

		public static Signature getInstance(string algorithm, string provider)
		{
			return make(Factory.getImpl(algorithm, "Signature", provider));
		}

		public static Signature getInstance(string algorithm, Provider provider)
		{
			return make(Factory.getImpl(algorithm, "Signature", provider));
		}

		private static Signature make(object[] objs)
		{
			Signature s = (Signature) objs[0];
			s.provider = (Provider) objs[1];
			return s;
		}

		public abstract void engineInitVerify(PublicKey publicKey);
		public abstract void engineInitSign(PrivateKey privateKey);
		public abstract void engineUpdate(sbyte b);
		public abstract void engineUpdate(sbyte[] b, int off, int len);
		public abstract sbyte[] engineSign();
		public abstract bool engineVerify(sbyte[] sigBytes);
		public abstract void engineSetParameter(string param, object value);
		public abstract object engineGetParameter(string param);

		/// <summary>
		/// Stores the random source before the one-argument engine init runs, so that method can
		/// read appRandom.
		/// </summary>
		public virtual void engineInitSign(PrivateKey privateKey, SecureRandom random)
		{
			this.appRandom = random;
			engineInitSign(privateKey);
		}

		/// <summary>
		/// Example: with a 128-byte signature and len 64 this throws SignatureException; with len
		/// 256 the 128 bytes are copied to outbuf at offset and 128 is returned.
		/// </summary>
		public virtual int engineSign(sbyte[] outbuf, int offset, int len)
		{
			sbyte[] sig = engineSign();
			if (len < sig.Length)
				throw new SignatureException("partial signatures not returned");
			System.Array.Copy(sig, 0, outbuf, offset, sig.Length);
			return sig.Length;
		}

		/// <summary>
		/// Copies the length bytes starting at offset into a new array, so the one-argument
		/// engineVerify sees only the signature; an offset or length past the array end makes
		/// Array.Copy throw.
		/// </summary>
		public virtual bool engineVerify(sbyte[] sigBytes, int offset, int length)
		{
			sbyte[] sig = new sbyte[length];
			System.Array.Copy(sigBytes, offset, sig, 0, length);
			return engineVerify(sig);
		}

		public virtual void engineSetParameter(java.security.spec.AlgorithmParameterSpec @params)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual Provider getProvider()
		{
			return provider;
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public void initVerify(PublicKey publicKey)
		{
			engineInitVerify(publicKey);
			state = VERIFY;
		}

		/// <summary>Verifies with the public key of the certificate.</summary>
		public void initVerify(java.security.cert.Certificate certificate)
		{
			initVerify(certificate.getPublicKey());
		}

		public void initSign(PrivateKey privateKey)
		{
			engineInitSign(privateKey);
			state = SIGN;
		}

		public void initSign(PrivateKey privateKey, SecureRandom random)
		{
			engineInitSign(privateKey, random);
			state = SIGN;
		}

		/// <summary>
		/// Rejects only UNINITIALIZED, so update works after either initSign or initVerify.
		/// </summary>
		private void checkState(bool any)
		{
			if (state == UNINITIALIZED)
				throw new SignatureException("object not initialized for signing or verification");
		}

		public void update(sbyte b)
		{
			checkState(true);
			engineUpdate(b);
		}

		public void update(sbyte[] data)
		{
			checkState(true);
			engineUpdate(data, 0, data.Length);
		}

		public void update(sbyte[] data, int off, int len)
		{
			checkState(true);
			engineUpdate(data, off, len);
		}

		public sbyte[] sign()
		{
			if (state != SIGN)
				throw new SignatureException("object not initialized for signing");
			return engineSign();
		}

		public bool verify(sbyte[] signature)
		{
			if (state != VERIFY)
				throw new SignatureException("object not initialized for verification");
			return engineVerify(signature);
		}

		public void setParameter(string param, object value)
		{
			engineSetParameter(param, value);
		}

		public void setParameter(java.security.spec.AlgorithmParameterSpec @params)
		{
			engineSetParameter(@params);
		}

		public object getParameter(string param)
		{
			return engineGetParameter(param);
		}

		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return "Signature object: " + algorithm + (state == UNINITIALIZED ? "<not initialized>" : state == SIGN ? "<initialized for signing>" : "<initialized for verifying>");
		}
	}

	/// <summary>The base a provider extends to implement a signature algorithm.</summary>
	public abstract class SignatureSpi : Signature
	{
		protected SignatureSpi(string algorithm) : base(algorithm)
		{
		}
	}
}
