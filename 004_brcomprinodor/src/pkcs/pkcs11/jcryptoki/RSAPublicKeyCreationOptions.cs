/*
 * Extends PublicKeyCreationOptions with virtual modulus and public exponent setters whose bodies
 * are empty.
 */
using br.com.prinodor.math;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class RSAPublicKeyCreationOptions : PublicKeyCreationOptions{

	  public virtual void  setModulus(BigInteger modulus)
	  {

	  }

	  public virtual void  setPublicExponent(BigInteger publicExponent)
	  {

	  }

  }
}
