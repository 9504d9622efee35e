/*
 * Adds setters for a public key's subject, encrypt, verify, verify-and-recover and wrap
 * permissions, and trusted flag to KeyModificationOptions; each body is empty.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class PublicKeyModificationOptions:KeyModificationOptions
	{
		public virtual void  setSubject(java.security.Principal subject)
		{
		}

		public virtual void  setAbleToEncrypt(bool ableToEncrypt)
		{
		}

		public virtual void  setAbleToVerify(bool ableToVerify)
		{
		}

		public virtual void  setAbleToVerifyAndRecover(bool ableToVerifyAndRecover)
		{
		}

		public virtual void  setAbleToWrap(bool ableToWrap)
		{
		}

		public virtual void  setTrusted(bool trusted)
		{
		}
	}
}
