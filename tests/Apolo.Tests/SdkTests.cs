using System;
using Xunit;

namespace Apolo.Tests
{
    public class SdkTests
    {
        // The COM classes register the J128 providers when built (Util.checkProvider); no J128
        // licence is granted in this build, so construction stops at the licence check.
        [Fact]
        public void Base64ComERecusadoPelaLicencaEACodificacaoQueEleUsaFunciona()
        {
            Exception erro = Assert.ThrowsAny<Exception>(() => new sdk_base_com.Base64());
            Assert.Contains("ungranted action", erro.ToString());

            // What Base64Encode/Base64Decode hand on to; text goes to bytes in the J# default
            // (ANSI) charset, so "é" is the one byte E9.
            Assert.Equal("QXBvbG8g6Q==", br.com.prinodor.misc.Base64.base64Encode("Apolo é"));
            Assert.Equal("Apolo é", br.com.prinodor.misc.Base64.base64Decode("QXBvbG8g6Q=="));
        }

        [Fact]
        public void AssinaturaComArquivoERecusadaPelaLicenca()
        {
            Exception erro = Assert.ThrowsAny<Exception>(() =>
                new sdk_base_com.SignDocument().signDocumentWithFile("documento", "/nao/existe.pfx", "senha"));
            Assert.Contains("ungranted action", erro.ToString());
        }
    }
}
