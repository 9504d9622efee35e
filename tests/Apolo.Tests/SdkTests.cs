using System;
using System.Collections.Generic;
using sdk_base_com;
using Xunit;

namespace Apolo.Tests
{
    public class SdkTests
    {
        const string Pfx = "/nao/existe.pfx";
        const string Pasta = "/nao/existe";

        // Every job of the COM classes, called as a COM caller does (create the class, then call
        // the job). Every constructor registers the J128 providers first (Util.checkProvider); no
        // J128 licence is granted in this build, so all of them stop at the same refusal, in the
        // J128CryptoLibPlus provider's constructor, before the job's own code.
        public static IEnumerable<object[]> Trabalhos()
        {
            yield return Trabalho("SecureLogin", () => { var l = new SecureLogin(); l.init(Pasta, Pasta); l.loginWithFile(Pfx, "1234"); });
            yield return Trabalho("User", () => new User().loadCertificateFromFile(Pasta + "/usuario.cer"));
            yield return Trabalho("Signer", () => new Signer().loadCertificateAndVerify("certificado", Pasta, Pasta, "01/01/2026 10:00:00 BRT"));
            yield return Trabalho("SignDocument", () => new SignDocument().signDocumentWithFile("documento", Pfx, "1234"));
            yield return Trabalho("VerifyDocument", () => { var v = new VerifyDocument(); v.init(Pasta, Pasta); v.verify("documento", false); });
            yield return Trabalho("SignDBRegister", () => new SignDBRegister().signRegisterWithFile(null, Pfx, "1234"));
            yield return Trabalho("VerifyDBRegister", () => new VerifyDBRegister().verify(null, "assinatura", "certificado"));
            yield return Trabalho("DBRegister", () => new DBRegister().addField("cpf", "12345678909"));
            yield return Trabalho("CertificateVerifier", () => { var c = new CertificateVerifier(); c.init(Pasta + "/ac.cer", "AC", "http://127.0.0.1:8095/ac.crl", Pasta, null, 0); c.verifyCertificate("1"); });
            yield return Trabalho("DocumentConvertion", () => new DocumentConvertion().detachDocument("documento", true, false));
            yield return Trabalho("TimeStampDocument", () => { var t = new TimeStampDocument(); t.init("127.0.0.1", "http", 8095); t.getTimeStamp(); });
            yield return Trabalho("Util", () => new Util().makeHash("documento"));
            yield return Trabalho("Base64", () => new Base64().Base64Encode("documento"));
            yield return Trabalho("BaseConvertion", () => new BaseConvertion().ToHex("documento"));
            yield return Trabalho("AttributeList", () => new AttributeList().addAttribute(new SignerAttribute()));
            yield return Trabalho("CertificateAndKey", () => new CertificateAndKey().getCertificate());
        }

        static object[] Trabalho(string classe, Action trabalho)
        {
            return new object[] { classe, trabalho };
        }

        [Theory]
        [MemberData(nameof(Trabalhos))]
        public void TrabalhoDaClasseComERecusadoPelaLicencaAoCriarAClasse(string classe, Action trabalho)
        {
            // Twice: a refused registration is not remembered as done.
            for (int vez = 0; vez < 2; vez++)
            {
                Exception erro = Assert.ThrowsAny<Exception>(trabalho);
                Assert.Equal("java.lang.SecurityException", erro.GetType().FullName);
                Assert.Equal("ungranted action", erro.Message);
                Assert.Contains("J128CryptoLibPlus..ctor", erro.StackTrace);
                Assert.Contains("sdk_base_com.Util.checkProvider", erro.StackTrace);
                Assert.Contains("sdk_base_com." + classe + "..ctor", erro.StackTrace);
            }
        }

        // The .NET-only PKCS#12 device is got without a COM class: it asks for the PKCS12 key
        // store of the J128 provider, which only the (refused) registration above installs.
        [Fact]
        public void DispositivoPkcs12SemOProvedorJ128Registrado()
        {
            Exception erro = Assert.ThrowsAny<Exception>(() => PKCS12CryptoDevice.getInstance(Pfx, "1234".ToCharArray()));
            Assert.Equal("java.security.NoSuchProviderException", erro.GetType().FullName);
            Assert.Contains("J128", erro.Message);
        }

        // What Base64/BaseConvertion/Util hand the caller's text on to, which needs no licence: text
        // goes to bytes in the J# default (ANSI) charset, so "é" is the one byte E9 (-23 signed).
        [Fact]
        public void CodificacoesQueBase64BaseConvertionEUtilUsam()
        {
            Assert.Equal("QXBvbG8g6Q==", br.com.prinodor.misc.Base64.base64Encode("Apolo é"));
            Assert.Equal("Apolo é", br.com.prinodor.misc.Base64.base64Decode("QXBvbG8g6Q=="));

            sbyte[] bytes = Util.convertToSByte(new byte[] { 0x41, 0x7F, 0x80, 0xE9, 0xFF });
            Assert.Equal(new sbyte[] { 0x41, 127, -128, -23, -1 }, bytes);
            Assert.Equal(new byte[] { 0x41, 0x7F, 0x80, 0xE9, 0xFF }, Util.convertToByte(bytes));
            Assert.Equal("417f80e9ff", br.com.prinodor.misc.BaseConvertion.toHex(bytes).ToLower());
            Assert.Equal(bytes, br.com.prinodor.misc.BaseConvertion.fromHex("417F80E9FF"));
        }
    }
}
