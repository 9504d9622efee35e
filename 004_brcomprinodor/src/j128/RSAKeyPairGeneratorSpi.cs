using System;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.j128
{
	
	
	public class RSAKeyPairGeneratorSpi : java.security.KeyPairGeneratorSpi
	{
		private java.security.SecureRandom random;
		private RSAAlgorithmParameterSpec params_Renamed_Field;
		
		/// <summary>
		/// The default is 1024; if that spec is rejected, the parameters stay null.
		/// </summary>
		public RSAKeyPairGeneratorSpi():base("RSA")
		{
			random = null;
			params_Renamed_Field = null;
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			try 
			{
				this.params_Renamed_Field = new RSAAlgorithmParameterSpec(1024);
			}
			catch (java.security.spec.InvalidParameterSpecException)
			{
			}
		}
		
		/// <summary>
		/// An unsupported strength is refused with an InvalidParameterException.
		/// </summary>
		public override void initialize(int strength, java.security.SecureRandom random)
		{
			this.random = random;
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			try 
			{
				params_Renamed_Field = new RSAAlgorithmParameterSpec(strength);
			}
			catch (java.security.spec.InvalidParameterSpecException)
			{
				throw new java.security.InvalidParameterException("unsupported key size: " + strength);
			}
		}
		
		public override void initialize(java.security.spec.AlgorithmParameterSpec params_Renamed, java.security.SecureRandom random)
		{
			// Only this library's own parameter spec is accepted; generic AlgorithmParameterSpec
			// types are refused before the licence check.
			if (!((System.Object) params_Renamed is RSAAlgorithmParameterSpec))
				throw  new java.security.InvalidAlgorithmParameterException("not a br.com.prinodor.j128.RSAAlgorithmParameterSpec");
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			this.random = random;
			this.params_Renamed_Field = (RSAAlgorithmParameterSpec) params_Renamed;
		}
		/// <summary>
		/// Two random primes of half the strength each, with n = p*q of exactly that many bits;
		/// the public exponent is the one the parameters name (F4 = 65537 by default) and
		/// d = e^-1 mod (p-1)(q-1).
		/// </summary>
		public override java.security.KeyPair generateKeyPair()
		{
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			if (random == null)
				random = new java.security.SecureRandom();
			int strength = params_Renamed_Field.getStrength();
			int certainty = params_Renamed_Field.getCertainty();
			br.com.prinodor.math.BigInteger one = br.com.prinodor.math.BigInteger.ONE;
			br.com.prinodor.math.BigInteger e, p, q, n, phi;
			for (;;)
			{
				switch (params_Renamed_Field.getPublicExponentType())
				{
					case RSAAlgorithmParameterSpec.PRIME_3:
						e = br.com.prinodor.math.BigInteger.valueOf(3);
						break;
					case RSAAlgorithmParameterSpec.PRIME_17:
						e = br.com.prinodor.math.BigInteger.valueOf(17);
						break;
					case RSAAlgorithmParameterSpec.ANY_32:
					case RSAAlgorithmParameterSpec.ANY:
						e = new br.com.prinodor.math.BigInteger(32, certainty, random);
						break;
					default:
						e = br.com.prinodor.math.BigInteger.valueOf(65537);
						break;
				}
				p = new br.com.prinodor.math.BigInteger((strength + 1) / 2, certainty, random);
				q = new br.com.prinodor.math.BigInteger(strength / 2, certainty, random);
				if (p.Equals(q))
					continue;
				n = p.multiply(q);
				phi = p.subtract(one).multiply(q.subtract(one));
				if (n.bitLength() == strength && e.gcd(phi).Equals(one))
					break;
			}
			br.com.prinodor.math.BigInteger d = e.modInverse(phi);
			java.security.PrivateKey privateKey;
			if (params_Renamed_Field.getPrivateKeyType() == RSAAlgorithmParameterSpec.RSA_PRIVATE_KEY)
				privateKey = new RSAPrivateKey(n, d);
			else
				privateKey = new RSAPrivateCrtKey(n, e, d, p, q, d.mod(p.subtract(one)), d.mod(q.subtract(one)), q.modInverse(p));
			return new java.security.KeyPair(new RSAPublicKey(n, e), privateKey);
		}
	}
}
