using System;
using System.IO;
using System.Linq;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    public class AppTests
    {
        [Fact]
        public void AutenticaHoneywellCarregaASessaoDoBancoEImprimeOTexto()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "apolo-impressora");
            DateTime antes = DateTime.Now.AddSeconds(-1);
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["textoparaimpressao"] = "MANDADO 123 AUTENTICADO";

            new App().OpenForm(DadosTests.Conexao, "AutenticaHoneywell", 1, "1VC", adicionais);

            Assert.Equal("Comarca de Exemplo", ApoloApp.Comarca);
            Assert.Equal(1, ApoloApp.CodigoComarca);
            Assert.Contains(1, ApoloApp.PermissoesUsuario);
            Assert.Contains(Directory.GetFiles(pasta, "autenticacao-*").Where(f => File.GetLastWriteTime(f) >= antes),
                f => File.ReadAllText(f).Contains("MANDADO 123 AUTENTICADO"));
        }

        [Fact]
        public void AutenticaBematechImprimeOTextoNaImpressoraDeRecibos()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "apolo-impressora");
            DateTime antes = DateTime.Now.AddSeconds(-1);
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["textoparaimpressao"] = "PROTOCOLO 456";
            new App().OpenForm(DadosTests.Conexao, "AutenticaBematech", 1, "1VC", adicionais);
            Assert.Contains(Directory.GetFiles(pasta, "impressora-*").Where(f => File.GetLastWriteTime(f) >= antes),
                f => File.ReadAllText(f).Contains("PROTOCOLO 456"));
        }

        [Fact]
        public void BaixarClipAnexoGravaOIconeComoJpeg()
        {
            string caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["caminhoaplicacao"] = caminho;
            new App().OpenForm(DadosTests.Conexao, "BaixarClipAnexo", 1, "1VC", adicionais);
            byte[] imagem = File.ReadAllBytes(caminho);
            Assert.Equal(0xFF, imagem[0]);
            Assert.Equal(0xD8, imagem[1]);
        }

        [Fact]
        public void CarregaLotacaoPjeDevolveAVaraDoServicoDeArrecadacao()
        {
            // The setting that points the arrecadação API at the web-service stand-in on this machine.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["ArrecadacaoApi"] = "http://127.0.0.1:8095/";
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["numerounico"] = "0007654-32.2021.8.08.0035";
            new App().OpenForm(DadosTests.Conexao, "CarregaLotacaoPJE", 1, "1VC", adicionais);
            Assert.Equal(201L, Convert.ToInt64(adicionais["varaRetorno"]));
        }

        [Fact]
        public void BuscarParteDispositivaSemFormularioDevolveALinhaOuORestoDoTexto()
        {
            App app = new App();
            string texto = "Relatório\nDISPOSITIVO: julgo procedente\nIntime-se.\nDISPOSITIVO: final";
            Assert.Equal("\ndispositivo: julgo procedente".Length, app.buscarParteDispositiva(null, null, 0, "Dispositivo", false, true, true, texto, false, 0).Length);
            Assert.StartsWith("\nDISPOSITIVO: final", app.buscarParteDispositiva(null, null, 0, "dispositivo", false, false, false, texto, false, 0));
            Assert.Equal("", app.buscarParteDispositiva(null, null, 0, "Dispositivo", true, true, true, texto, false, 0));
        }

        [Fact]
        public void ChaveGeradaELidaUmaVezSo()
        {
            ApoloApp.ChaveAndamento = () => 42;
            App app = new App();
            Assert.Equal(42, app.GetChaveGerada());
            Assert.Equal(0, app.GetChaveGerada());
        }

        [Fact]
        public void VersaoDoFrameworkRespondeOQueORuntimeDiz()
        {
            Assert.Contains(".NET Framework 4.0 installed? True", new App().getFrameworkVersion());
        }
    }
}
