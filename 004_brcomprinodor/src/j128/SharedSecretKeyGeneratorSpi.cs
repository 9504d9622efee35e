/*
 * Generates shares of a secret. engineInit builds a polynomial with n coefficients, each from
 * keySize/8 random bytes, with the given secret, if any, as the constant term. engineGenerateKey
 * then picks a random x of the same byte length and returns the point (x, f(x)) as a
 * SharedSecretKey. All three engineInit overloads end in the spec-based one, which must run before
 * engineGenerateKey because it sets polinom and random.
 */
namespace br.com.prinodor.j128
{
	using global::com.ms.vjsharp.cor;
	
	public class SharedSecretKeyGeneratorSpi : javax.crypto.KeyGeneratorSpi
	{
		/// <summary>
		/// Points to avoid; engineGenerateKey retries while a new point equals one of them.
		/// </summary>
		private java.util.List points;
		/// <summary>
		/// Coefficients, lowest degree first; index 0 is the constant term.
		/// </summary>
		private br.com.prinodor.math.BigInteger[] polinom;
		private int n;
		private sbyte[] sharedSecret;
		private int keySize;
		private java.security.SecureRandom random;
		[JavaFlags(4)]
		public override void  engineInit(java.security.SecureRandom random)
		{
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			// Defaults give n = 3 and 1024 bits, so three 128-byte random coefficients.
			br.com.prinodor.j128.SharedSecretAlgorithmParameterSpec defaultSecParams = new br.com.prinodor.j128.SharedSecretAlgorithmParameterSpec();
			try
			{
				this.engineInit(defaultSecParams, random);
			}
			catch (java.security.InvalidAlgorithmParameterException e)
			{
				e.printStackTrace();
			}
		}
		
		[JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
		[JavaFlags(4)]
		public override void  engineInit(java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random)
		{
			if (!(@params is br.com.prinodor.j128.SharedSecretAlgorithmParameterSpec))
				throw new java.security.InvalidAlgorithmParameterException("Invalid parameter. The parameter must be a SharedSecretAlgorithmParameterSpec.");
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			br.com.prinodor.j128.SharedSecretAlgorithmParameterSpec sAPS = (br.com.prinodor.j128.SharedSecretAlgorithmParameterSpec) @params;
			this.n = sAPS.getN();
			this.sharedSecret = sAPS.getSecret();
			this.keySize = sAPS.getKeySize();
			this.random = random;
			this.polinom = new br.com.prinodor.math.BigInteger[this.n];
			for (int k = 0; k < this.n; k++)
			{
				// Integer division: a key size of 1020 bits yields 127 bytes per coefficient.
				sbyte[] temp = new sbyte[this.keySize / 8];
				random.nextBytes(temp);
				this.polinom[k] = new br.com.prinodor.math.BigInteger(temp);
			}
			// Overwrites the random constant term, so f(0) equals the secret.
			if (this.sharedSecret != null)
				this.polinom[0] = new br.com.prinodor.math.BigInteger(this.sharedSecret);
		}
		
		[JavaFlags(4)]
		public override void  engineInit(int keysize, java.security.SecureRandom random)
		{
			// Keeps the default n and no secret; only the key size changes.
			br.com.prinodor.j128.SharedSecretAlgorithmParameterSpec sAParams = new br.com.prinodor.j128.SharedSecretAlgorithmParameterSpec(keysize);
			try
			{
				this.engineInit(sAParams, random);
			}
			catch (java.security.InvalidAlgorithmParameterException e)
			{
				e.printStackTrace();
			}
		}
		
		[JavaFlags(4)]
		public override javax.crypto.SecretKey engineGenerateKey()
		{
			bool found = true;
			br.com.prinodor.j128.SharedSecretKeyGeneratorSpi slf = this;
			bool result = false;
			sbyte[] x;
			br.com.prinodor.math.BigInteger yBigI;
			x = new sbyte[this.keySize / 8];
			do 
			{
				this.random.nextBytes(x);
				yBigI = slf.solve(this.polinom, new br.com.prinodor.math.BigInteger(x));
				// XOR with true negates searchPoint, so the loop ends on the first point not
				// already listed.
				result = slf.searchPoint(new br.com.prinodor.j128.BigPoint(new br.com.prinodor.math.BigInteger(x), yBigI)) ^ found;
			}
			while (!result);
			return new br.com.prinodor.j128.SharedSecretKey(new br.com.prinodor.math.BigInteger(x), yBigI);
		}
		
		private bool searchPoint(br.com.prinodor.j128.BigPoint point)
		{
			for (int i = 0; i < this.points.size(); i++)
			{
				if (((br.com.prinodor.j128.BigPoint) this.points.get(i)).equals(point))
					return true;
			}
			return false;
		}
		
		private br.com.prinodor.math.BigInteger solve(br.com.prinodor.math.BigInteger[] polinomial, br.com.prinodor.math.BigInteger forX)
		{
			// Sums polinomial[i] * forX^i with a running power, lowest degree first.
			br.com.prinodor.math.BigInteger sum = new br.com.prinodor.math.BigInteger("0");
			br.com.prinodor.math.BigInteger multiplyer = new br.com.prinodor.math.BigInteger("1");
			for (int i = 0; i < polinomial.Length; i++)
			{
				sum = sum.add(polinomial[i].multiply(multiplyer));
				multiplyer = multiplyer.multiply(forX);
            }
			return sum;
		}
		
		public SharedSecretKeyGeneratorSpi()
		{
			this.points = new java.util.ArrayList();
			this.n = 3;
			this.sharedSecret = null;
			this.keySize = 1024;
		}
	}
}
