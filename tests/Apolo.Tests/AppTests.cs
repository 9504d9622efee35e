using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    [Collection("Servicos")]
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
        public void FecharAplicacaoEncerraOAccessDoPid()
        {
            string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            File.Copy("/bin/sleep", Path.Combine(pasta, "MsAccess"));
            Process.Start("chmod", "+x " + Path.Combine(pasta, "MsAccess")).WaitForExit();
            Process access = Process.Start(Path.Combine(pasta, "MsAccess"), "60");
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["PID_Application"] = access.Id.ToString();
            new App().OpenForm(DadosTests.Conexao, "FecharAplicacao", 1, "1VC", adicionais);
            Assert.True(access.WaitForExit(5000));
        }

        [Fact]
        public void ExpedirAlvaraJudicialFazACargaEEncerraOProcesso()
        {
            Banco.Executar("DELETE FROM Andamento WHERE Protocolo = 991501; DELETE FROM [Cargas-Itens] WHERE Protocolo = 991501; DELETE FROM Processo WHERE Protocolo = 991501;"
                + Banco.Processo(991501)
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Confirmado, Data_andamento) VALUES (991501, '1VC', 1, 1, GETDATE())");
            int chave = Convert.ToInt32(Banco.Escalar("SELECT MAX(Chave_ocorrencia) FROM Andamento WHERE Protocolo = 991501"));
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["chave_ocorrencia"] = chave;
            new App().OpenForm(DadosTests.Conexao, "ExpedirAlvaraJudicial", 1, "1VC", adicionais);
            // the carga runs on a thread of its own
            for (int i = 0; i < 100 && Convert.ToInt32(Banco.Escalar("SELECT Cod_escaninho FROM Processo WHERE Protocolo = 991501")) != 10001; i++)
                Thread.Sleep(100);
            Assert.Equal(10001, Convert.ToInt32(Banco.Escalar("SELECT Cod_escaninho FROM Processo WHERE Protocolo = 991501")));
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 991501 AND Cod_tipo_andamento = 91")));
        }

        [Fact]
        public void CarregaAssembliesEnviaOsAtosDeSeloPendentes()
        {
            int item = ServicosTests.AtoDeSeloPendente(991502);
            Banco.Executar("DELETE FROM ParametroGenericoLotacao WHERE Chave = 'EnvioAutomaticoSeloDigital'");
            new App().OpenForm(DadosTests.Conexao, "CarregaAssemblies", 1, "1VC", new DicionarioApolo());
            // the seal service's answer is recorded against the act
            Assert.Equal(true, Banco.Escalar("SELECT r.Resultado FROM SeloDigitalResultadoEnvio r JOIN SeloDigitalAto a ON a.IDSeloDigitalAto = r.IDSeloDigitalAto WHERE a.IDExpedicaoDocumentoItem = " + item));
            Assert.NotNull(Banco.Escalar("SELECT Valor FROM ParametroGenericoLotacao WHERE Chave = 'EnvioAutomaticoSeloDigital'"));
        }

        [Fact]
        public void AutenticaHoneywell2ImprimeAEtiquetaDoProtocolo()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "apolo-impressora");
            DateTime antes = DateTime.Now.AddSeconds(-1);
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["textoparaimpressao"] = "PROTOCOLO 778899 13/12/2026 10:45";
            new App().OpenForm(DadosTests.Conexao, "AutenticaHoneywell2", 1, "1VC", adicionais);
            Assert.Contains(Directory.GetFiles(pasta, "protocolo-*").Where(f => File.GetLastWriteTime(f) >= antes),
                f => File.ReadAllText(f).Contains("13/12/2026 10:45") && File.ReadAllText(f).Contains("778899"));
        }

        [Fact]
        public void ExecutarMonitoramentoGravaARespostaDoPing()
        {
            Banco.Executar("DELETE FROM MonitoramentoResposta WHERE IDMonitorarPC IN (SELECT IDMonitorarPC FROM MonitorarPC WHERE IpMonitorar = '127.0.0.1'); DELETE FROM MonitorarPC WHERE IpMonitorar = '127.0.0.1';"
                + " INSERT INTO MonitorarPC (IpMaquina, IpMonitorar, Ativo) VALUES (@maquina, '127.0.0.1', 1)", Dns.GetHostName());
            new App().OpenForm(DadosTests.Conexao, "ExecutarMonitoramento", 1, "1VC", new DicionarioApolo());
            Assert.Equal("Success", Banco.Escalar("SELECT r.resposta FROM MonitoramentoResposta r JOIN MonitorarPC m ON m.IDMonitorarPC = r.IDMonitorarPC WHERE m.IpMonitorar = '127.0.0.1'"));
        }

        [Fact]
        public void ImportarDadosCopiaOsAndamentosDoProcessoDeOrigem()
        {
            Banco.Executar("DELETE FROM Andamento WHERE Protocolo IN (991503, 991504); DELETE FROM Processo WHERE Protocolo IN (991503, 991504);"
                + Banco.Processo(991503, 77) + Banco.Processo(991504)
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_comarca, Confirmado, situacao, Corregedoria, Data_andamento, Descricao_ocorrencia) VALUES (991503, '1VC', 1, 77, 1, 0, 1, GETDATE(), 'Sentença na comarca de origem')");
            int origem = Convert.ToInt32(Banco.Escalar("SELECT MAX(Chave_ocorrencia) FROM Andamento WHERE Protocolo = 991503"));
            // the setting that points the Orfeu connection at the database stand-in
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(App).Assembly
                .GetType("TALNOBEX.Apolo.Base.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["ConexaoOrfeu"] = DadosTests.Conexao;
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["codcomarca"] = 77;
            adicionais["protocolo"] = 991504;
            adicionais["protocoloorigem"] = 991503;
            Dialogos.Fechar(() => new App().OpenForm(DadosTests.Conexao, "ImportarDados", 1, "1VC", adicionais));
            Assert.Equal("Sentença na comarca de origem", Banco.Escalar("SELECT Descricao_ocorrencia FROM Andamento WHERE Protocolo = 991504 AND Chave_andamento_ref = " + origem));
        }

        [Fact]
        public void BuscarParteDispositivaPeloFormularioDevolveAParteConfirmada()
        {
            Banco.Executar("DELETE FROM PalavraChaveDispositivo WHERE CodigoLotacao = '1VC'; INSERT INTO PalavraChaveDispositivo (CodigoLotacao, PalavraChave) VALUES ('1VC', 'Ante o exposto')");
            string texto = "Relatório.\nFundamentação.\nAnte o exposto, julgo procedente o pedido.\nP.R.I.";
            string parte = null;
            Dialogos.Fechar(() => parte = new App().buscarParteDispositiva(DadosTests.Conexao, "1VC", 1, "", false, false, false, texto, true, 0),
                f => { if (f.Controls["btnOk"] is Button ok) ok.PerformClick(); else f.Close(); });
            Assert.Equal("Ante o exposto, julgo procedente o pedido.\nP.R.I.", parte);
        }

        [Fact]
        public void VersaoDoFrameworkRespondeOQueORuntimeDiz()
        {
            Assert.Contains(".NET Framework 4.0 installed? True", new App().getFrameworkVersion());
        }
    }
}
