/*
 * A string general name with type tag 6, built empty or from given text.
 */
namespace br.com.prinodor.pkix.x509.imp {
	
	public class X509URIName:X509StringGeneralName {
		public X509URIName()
			: base(6) {
		}
		public X509URIName(System.String text)
			: base(6, text) {
		}
	}
}
