/*
 * Checks that a registered licence key still leaves the ASN.1 module refused: building an
 * ASN1Integer and the J128 X.509 licence check both throw java.lang.SecurityException, the first
 * with "ungranted action".
 */
using br.com.prinodor.asn1;
using br.com.prinodor.j128;
using Xunit;

namespace Apolo.Tests
{
    public class LicencaTests
    {
        [Fact]
        public void ChaveDoSdkNaoConcedeOModuloAsn1()
        {
            // The key that 001's Util.checkProvider installs.
            License.addLicense("Empresa Exemplo S.A. (uso interno apenas)", "LICENSE_KEY_PLACEHOLDER");
            java.lang.SecurityException erro = Assert.Throws<java.lang.SecurityException>(() => new ASN1Integer(5));
            Assert.Equal("ungranted action", erro.getMessage());
            Assert.Throws<java.lang.SecurityException>(() => License.checkJ128X509License());
        }
    }
}
