/*
 * Extends KeyModificationOptions with eight virtual boolean setters covering the sensitive and
 * extractable flags and the encrypt, decrypt, sign, verify, wrap and unwrap abilities. Every body
 * is empty, so a call alters nothing unless an override acts on it.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class SecretKeyModificationOptions : KeyModificationOptions{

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
