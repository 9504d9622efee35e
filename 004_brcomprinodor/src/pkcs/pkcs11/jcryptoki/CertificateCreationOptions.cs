/*
 * Creation options for certificate objects, adding a trusted flag that stays null until set.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	public class CertificateCreationOptions:StorageCreationOptions
	{
		private java.lang.Boolean trusted;
		
		public virtual void  setTrusted(bool trusted)
		{ 
			this.trusted = new java.lang.Boolean(trusted);
		}
	}
}
