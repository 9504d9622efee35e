/*
 * Adds setters for a private key's subject, sensitivity, decrypt, sign, sign-with-recover and
 * unwrap permissions, and extractability to KeyCreationOptions; each body here is empty.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class PrivateKeyCreationOptions:KeyCreationOptions
	{
		public virtual void  setSubject(java.security.Principal subject)
		{
		}

		public virtual void  setSensitive(bool sensitive)
		{
		}

		public virtual void  setAbleToDecrypt(bool ableToDecrypt)
		{
		}

		public virtual void  setAbleToSign(bool ableToSign)
		{
		}

		public virtual void  setAbleToSignWithRecover(bool ableToSignWithRecover)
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
