/*
 * A string general name with type tag 1, built empty or from given text.
 */
namespace br.com.prinodor.pkix.x509.imp {
	
	public class X509RFC822Name:X509StringGeneralName {
		public X509RFC822Name()
			: base(1) {
		}
		public X509RFC822Name(System.String text)
			: base(1, text) {
		}
	}
}
