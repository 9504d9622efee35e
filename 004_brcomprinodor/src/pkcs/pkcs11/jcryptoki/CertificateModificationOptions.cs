/*
 * Modification options for certificates, where setUntrusted marks the request by storing a
 * non-null placeholder.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	public class CertificateModificationOptions:StorageModificationOptions
	{
        private System.Object untrusted;
		
		public virtual void setUntrusted()
		{ 
			this.untrusted = new System.Object();
		}
	}
}
