/*
 * Extends PrivateKeyCreationOptions with virtual setters for the RSA private key parts: the
 * modulus, the public and private exponents, both primes, both prime exponents and the
 * coefficient. Every body is empty, so a call has no effect unless an override acts on it.
 */
using br.com.prinodor.math;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class RSAPrivateKeyCreationOptions : PrivateKeyCreationOptions{

	  public virtual void  setModulus(BigInteger modulus)
	  {

	  }

	  public virtual void  setPublicExponent(BigInteger publicExponent)
	  {

	  }

	  public virtual void  setPrivateExponent(BigInteger privateExponent)
	  {

	  }

	  public virtual void  setPrime1(BigInteger prime1)
	  {

	  }

	  public virtual void  setPrime2(BigInteger prime2)
	  {

	  }

	  public virtual void  setExponent1(BigInteger exponent1)
	  {

	  }

	  public virtual void  setExponent2(BigInteger exponent2)
	  {

	  }

	  public virtual void  setCoefficient(BigInteger coefficient)
	  {

	  }


	}
}
