/*
 * Binds the RSA signature engine to MD2 by passing its OID and name to the RSASignatureSpi
 * constructor.
 */
using System.Security;
using integratedcrypto;

namespace br.com.prinodor.j128
{
    public class RSA_MD2SignatureSpi : RSASignatureSpi
    {
	    public static RSASignatureSpi.DigestAlgInfo DIGEST_ALG_INFO = new RSASignatureSpi.DigestAlgInfo(JCryptoLib.MD2_OID, "md2", null);

	    //Constructor    
	    public RSA_MD2SignatureSpi() : base(DIGEST_ALG_INFO)
	    {
            License.checkJ128CryptoLibLicense();
	    }
    }
}
