/*
 * Binds the RSA signature engine to MD5, fetching the digest OID by name from AlgorithmId through
 * VMSupport once, when the class initializes.
 */
using System.Security;
using sun.security.util;

namespace br.com.prinodor.j128
{
    public class RSA_MD5SignatureSpi : RSASignatureSpi
    {
	    public static RSASignatureSpi.DigestAlgInfo DIGEST_ALG_INFO = new RSASignatureSpi.DigestAlgInfo(((ObjectIdentifier)(VMSupport.VMgetSingleton((java.lang.Class.forName("sun.security.util.AlgorithmId")))).invoke("MD5_oid", (object [])null)), "md5", null);

	    //Constructor    
	    public RSA_MD5SignatureSpi() : base(DIGEST_ALG_INFO)
	    {
        License.checkJ128CryptoLibLicense();
	    }
    }
}
