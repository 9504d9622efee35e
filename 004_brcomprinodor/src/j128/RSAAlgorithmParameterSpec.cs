/*
 * Holds the settings for RSA key-pair generation: a strength of at least 512, a primality
 * certainty, a private key type, a public exponent choice and a key-testing level. The constructor
 * fixes the strength and fills in the other four with defaults: certainty 30, a CRT private key,
 * FERMAT and testing level 0. Each setter checks its argument and throws
 * InvalidParameterSpecException before assigning anything, so a rejected call leaves the earlier
 * value in place.
 */
namespace br.com.prinodor.j128
{
	using AlgorithmParameterSpec = java.security.spec.AlgorithmParameterSpec;
	using InvalidParameterSpecException = java.security.spec.InvalidParameterSpecException;
	using global::com.ms.vjsharp.cor;
	using ObjectImpl = global::com.ms.vjsharp.lang.ObjectImpl;
	
	[JavaInterfaces(@"1;java/security/spec/AlgorithmParameterSpec;")]
	public class RSAAlgorithmParameterSpec:AlgorithmParameterSpec
	{
		/// <summary>
		/// Values accepted by setPrivateKeyType; any other number is rejected there.
		/// </summary>
		public const int RSA_PRIVATE_KEY = 1;
		public const int RSA_PRIVATE_CRT_KEY = 2;

		/// <summary>
		/// Public exponent choices. setPublicExponentType checks only the numeric range 1 to 5, not
		/// these names, so a choice numbered outside that range would be refused.
		/// </summary>
		public const int FERMAT = 1;
		public const int PRIME_3 = 2;
		public const int PRIME_17 = 3;
		public const int ANY_32 = 4;
		public const int ANY = 5;
        private int strength;
		private int certainty;
		private int privateKeyType;
		private int publicExponentType;
		private int keyTestingLevel;
		
		[JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
		public RSAAlgorithmParameterSpec(int strength)
		{
			// Strength can only be set here and has no setter. For example, 256 throws, while 512
			// and 1024 are kept.
			if (strength < 512)
				throw new InvalidParameterSpecException("low strength: " + strength + ". Minimun value: 512");
				
			this.strength = strength;
			// Defaults that the setters below may replace later.
			this.certainty = 30;
			this.privateKeyType = RSA_PRIVATE_CRT_KEY;
			this.publicExponentType = FERMAT;
			this.keyTestingLevel = 0;
		}
		
		public virtual int getStrength()
		{
			return strength;
		}
		
		[JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
		public virtual void  setPrivateKeyType(int privateKeyType)
		{
			switch (privateKeyType)
			{
				
				case RSA_PRIVATE_CRT_KEY: 
				case RSA_PRIVATE_KEY: 
					this.privateKeyType = privateKeyType;
					return ;
				
				default: 
					throw new InvalidParameterSpecException("invalid private key type");
				
			}
		}
		
		public virtual int getPrivateKeyType()
		{
			return this.privateKeyType;
		}

		[JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
        public virtual void setPublicExponentType(int publicExponentType)
		{
			if (publicExponentType < 1 || publicExponentType > 5)
				throw new InvalidParameterSpecException("invalid private key type");
				
			this.publicExponentType = publicExponentType;
		}
		
		public virtual int getPublicExponentType()
		{
			return this.publicExponentType;
		}
		
		[JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
		public virtual void  setCertainty(int certainty)
		{
			// Certainty 5 and above is accepted with no upper bound; for example, 4 throws and 100
			// is kept.
			if (certainty < 5)
				throw new InvalidParameterSpecException("too low certainty");
			
			this.certainty = certainty;
		}
		
		public virtual int getCertainty()
		{
			return this.certainty;
		}

		[JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
		public virtual void  keyTestings(int level)
		{
			// Only levels 1 to 4 can be set. The constructor's default of 0 cannot be restored
			// through this method once it has been changed.
			if (level < 1 || level > 4)
				throw new InvalidParameterSpecException("not a valid level");
				
			this.keyTestingLevel = level;
		}
		
		public virtual int getKeyTestings()
		{
			return this.keyTestingLevel;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(JavaFlags.SYNCHRONIZED | JavaFlags.PROTECTED)]
        public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
