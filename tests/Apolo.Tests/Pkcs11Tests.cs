using System;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using Xunit;

namespace Apolo.Tests
{
    public class Pkcs11Tests
    {
        // A caller loads the token's PKCS#11 library (here Debian's softhsm2 module) and asks for
        // its slots. The native layer (NativeCryptokiFunctions over wcryptoki.dll) checks the
        // SmartCard licence before it loads anything; no licence is granted in this build, so the
        // load stops there and no native call is made.
        [Fact]
        public void CarregarBibliotecaDoTokenERecusadoPelaLicencaSmartCard()
        {
            Exception erro = Assert.ThrowsAny<Exception>(() => Cryptoki.load("softhsm", "/usr/lib/softhsm/libsofthsm2.so").getNumSlots());
            Assert.Equal("java.lang.SecurityException", erro.GetType().FullName);
            Assert.Equal("ungranted action", erro.Message);
            Assert.Contains("License.checkJ128SmartCardLicense", erro.StackTrace);
            Assert.Contains("NativeCryptokiFunctions..ctor", erro.StackTrace);
            Assert.Contains("Cryptoki.load", erro.StackTrace);
        }
    }
}
