/*
 * Extends KeyGenerationOptions with the same eight virtual boolean setters as the creation
 * options: sensitive, extractable, and the ability to encrypt, decrypt, sign, verify, wrap and
 * unwrap. All bodies are empty, so no setting is stored here.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class SecretKeyGenerationOptions : KeyGenerationOptions{

	  public virtual void  setSensitive(bool sensitive)
	  {

	  }

	  public virtual void  setAbleToEncrypt(bool ableToEncrypt)
	  {

	  }

	  public virtual void  setAbleToDecrypt(bool ableToDecrypt)
	  {

	  }

	  public virtual void  setAbleToSign(bool ableToSign)
	  {

	  }

	  public virtual void  setAbleToVerify(bool ableToVerify)
	  {

	  }

	  public virtual void  setAbleToWrap(bool ableToWrap)
	  {

	  }

	  public virtual void  setAbleToUnwrap(bool ableToUnwrap)
	  {

	  }

	  public virtual void  setExtractable(bool extractable)
	  {

	  }


	}
}
