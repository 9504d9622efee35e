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

        // A key factory on the structured base (as the PKCS#11 one is) learns, when created, the
        // name it was asked for by, so it can find its engine information and provider.
        [Fact]
        public void FabricaDeChavesSabeONomePeloQualFoiPedida()
        {
            var provedor = new Provedor();
            java.security.Security.addProvider(provedor);
            try
            {
                br.com.prinodor.jca.DefaultCryptoFactory.getInstance().createKeyFactory("ChaveDoToken");
                Assert.Equal("ChaveDoToken", new Fabrica().alias());
            }
            finally
            {
                java.security.Security.removeProvider(provedor.getName());
            }
        }

        // Bytes that an earlier consume left in the result buffer go first, in order, into the
        // caller's buffer set as preferred; those that do not fit stay for getRest.
        [Fact]
        public void BufferDeResultadoEntregaPrimeiroOsBytesGuardados()
        {
            var resultado = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ResultBuffer();
            resultado.consume(new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(new sbyte[] { 1, 2, 3, 4, 5 }));
            var saida = new br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef(3);
            resultado.setPrefBuffer(saida);

            Assert.Equal(new sbyte[] { 1, 2, 3 }, saida.extractUsed());
            Assert.Equal(2, resultado.getLen());
            Assert.Equal(new sbyte[] { 4, 5 }, resultado.getRest());
        }

        class Provedor : java.security.Provider
        {
            public Provedor() : base("TesteToken", 1.0, "teste")
            {
                put("KeyFactory.ChaveDoToken", typeof(Fabrica).FullName);
            }
        }

        public class Fabrica : br.com.prinodor.j128.provider.StructuredKeyFactorySpi
        {
            public string alias() { return getAlias(); }
            public override java.security.PublicKey engineGeneratePublic(java.security.spec.KeySpec spec) { throw new NotSupportedException(); }
            public override java.security.PrivateKey engineGeneratePrivate(java.security.spec.KeySpec spec) { throw new NotSupportedException(); }
            public override java.security.spec.KeySpec engineGetKeySpec(java.security.Key key, java.lang.Class spec) { throw new NotSupportedException(); }
            public override java.security.Key engineTranslateKey(java.security.Key key) { throw new NotSupportedException(); }
        }
    }
}
