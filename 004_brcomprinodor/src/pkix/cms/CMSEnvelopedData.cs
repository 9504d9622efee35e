/*
 * Holds one EnvelopedData, created in the constructor; getEnvelopedData returns that same field
 * each call, and setCACertificate leaves it unchanged.
 */
using java.security.cert;
using br.com.prinodor.pkix.cms.asn1;
namespace br.com.prinodor.pkix.cms
{
	public partial class CMSEnvelopedData
	{
		private EnvelopedData envelopedData;
		/// *** Construtores ***
		public CMSEnvelopedData()
		{
			envelopedData = new EnvelopedData();
		}
		
		/// *** metodos ***
		
		public virtual void  setCACertificate(Certificate caCertificate)
		{
		}
		
		/// *** metodos de acesso ***
		
		public virtual EnvelopedData getEnvelopedData()
		{
			return envelopedData;
		}
	}
}
