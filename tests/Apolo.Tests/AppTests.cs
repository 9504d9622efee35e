/*
 * Drives host forms by name through App.OpenForm, against the test database and unit 1VC, and
 * checks what each one leaves behind. Depending on the form, that is a document in the spool
 * folder, a file on disk, static session values, a value written back into the DicionarioApolo of
 * extra arguments, database rows or an ended process. Rows a test needs are seeded under fixed
 * protocol numbers, each deleted first, so a rerun starts from the same state. Forms that work on
 * a thread of their own are awaited by polling for up to ten seconds.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other, and ConsultasTests
    /// shares this collection, so the two classes take turns with the database, the static settings
    /// and the open windows.
    /// </summary>
    [Collection("Servicos")]
    public class AppTests
    {
        /// <summary>
        /// The documents the printers were sent since the given time (of the named printer, or all):
        /// the spooler stand-in's files in $WINSPOOL_DIR, default the temp folder's winspool.
        /// </summary>
        internal static IEnumerable<string> Impressos(DateTime antes, string impressora = "")
        {
            string pasta = Environment.GetEnvironmentVariable("WINSPOOL_DIR");
            if (string.IsNullOrEmpty(pasta))
                pasta = Path.Combine(Path.GetTempPath(), "winspool");
            // An empty printer name makes the pattern just *.prn, so every printer's documents are
            // read. Only files last written at or after the given local time are kept, which
            // leaves out earlier tests' output, and ToList reads the texts before returning.
            return Directory.GetFiles(pasta, impressora + "*.prn").Where(f => File.GetLastWriteTime(f) >= antes).Select(File.ReadAllText).ToList();
        }

        [Fact]
        public void AutenticaHoneywellCarregaASessaoDoBancoEImprimeOTexto()
        {
            // Starting one second back lets a document written within the same second still pass
            // the >= check in Impressos when its recorded write time is rounded down.
            DateTime antes = DateTime.Now.AddSeconds(-1);
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["textoparaimpressao"] = "MANDADO 123 AUTENTICADO";

            // The text goes in as the textoparaimpressao extra argument. The asserts then read the
            // session the form loaded into the static ApoloApp values and look for the text among
            // the spooled documents.
            new App().OpenForm(DadosTests.Conexao, "AutenticaHoneywell", 1, "1VC", adicionais);

            Assert.Equal("Comarca de Exemplo", ApoloApp.Comarca);
            Assert.Equal(1, ApoloApp.CodigoComarca);
            Assert.Contains(1, ApoloApp.PermissoesUsuario);
            Assert.Contains(Impressos(antes), texto => texto.Contains("MANDADO 123 AUTENTICADO"));
        }

        [Fact]
        public void AutenticaBematechImprimeOTextoNaImpressoraDeRecibos()
        {
            DateTime antes = DateTime.Now.AddSeconds(-1);
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["textoparaimpressao"] = "PROTOCOLO 456";
            new App().OpenForm(DadosTests.Conexao, "AutenticaBematech", 1, "1VC", adicionais);
            Assert.Contains(Impressos(antes), texto => texto.Contains("PROTOCOLO 456"));
        }

        [Fact]
        public void BaixarClipAnexoGravaOIconeComoJpeg()
        {
            // A fresh GUID name keeps this run's output apart from any file an earlier run left in
            // the temp folder.
            string caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["caminhoaplicacao"] = caminho;
            new App().OpenForm(DadosTests.Conexao, "BaixarClipAnexo", 1, "1VC", adicionais);
            byte[] imagem = File.ReadAllBytes(caminho);
            // FF D8 is the start-of-image marker every JPEG file begins with, so these two bytes
            // show the icon was written as a JPEG.
            Assert.Equal(0xFF, imagem[0]);
            Assert.Equal(0xD8, imagem[1]);
        }

        [Fact]
        public void CarregaLotacaoPjeDevolveAVaraDoServicoDeArrecadacao()
        {
            // The setting that points the arrecadação API at the web-service stand-in on this machine.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            // The settings class is fetched by name through reflection. Its Default instance is
            // changed in memory only, with no Save, so the change lasts until the test process
            // ends and later tests see it too.
            settings["ArrecadacaoApi"] = "http://127.0.0.1:8095/";
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["numerounico"] = "0007654-32.2021.8.08.0035";
            new App().OpenForm(DadosTests.Conexao, "CarregaLotacaoPJE", 1, "1VC", adicionais);
            // The form writes its answer back into the same dictionary under varaRetorno.
            // Convert.ToInt64 accepts it whether it comes back as an int, a long or a numeric
            // string.
            Assert.Equal(201L, Convert.ToInt64(adicionais["varaRetorno"]));
        }

        [Fact]
        public void BuscarParteDispositivaSemFormularioDevolveALinhaOuORestoDoTexto()
        {
            App app = new App();
            string texto = "Relatório\nDISPOSITIVO: julgo procedente\nIntime-se.\nDISPOSITIVO: final";
            // No connection, unit or form is given and the ninth argument is false, so the search
            // runs on the text alone. The key matches regardless of case, and the result is as
            // long as the newline before the first DISPOSITIVO plus the rest of that line, 30
            // characters, without the lines after it. Only the length is compared, so the case of
            // the returned text is not pinned.
            Assert.Equal("\ndispositivo: julgo procedente".Length, app.buscarParteDispositiva(null, null, 0, "Dispositivo", false, true, true, texto, false, 0).Length);
            // With the three flags after the key all false, the result starts at the newline
            // before the last occurrence; the first occurrence would be followed by julgo instead.
            Assert.StartsWith("\nDISPOSITIVO: final", app.buscarParteDispositiva(null, null, 0, "dispositivo", false, false, false, texto, false, 0));
            // Setting the fifth argument to true makes the same search return an empty string.
            Assert.Equal("", app.buscarParteDispositiva(null, null, 0, "Dispositivo", true, true, true, texto, false, 0));
            // a key at the very start of the text is found too
            Assert.Equal("DISPOSITIVO: julgo procedente".Length, app.buscarParteDispositiva(null, null, 0, "Dispositivo", false, true, true, "DISPOSITIVO: julgo procedente\nIntime-se.", false, 0).Length);
        }

        [Fact]
        public void FecharAplicacaoEncerraOAccessDoPid()
        {
            string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // A copy of the sleep binary, renamed in a fresh folder and made executable (chmod is
            // awaited before the start), gives a process that would live 60 seconds on its own.
            File.Copy("/bin/sleep", Path.Combine(pasta, "MsAccess"));
            Process.Start("chmod", "+x " + Path.Combine(pasta, "MsAccess")).WaitForExit();
            Process access = Process.Start(Path.Combine(pasta, "MsAccess"), "60");
            DicionarioApolo adicionais = new DicionarioApolo();
            // Only the process id reaches the form, as the PID_Application extra argument.
            adicionais["PID_Application"] = access.Id.ToString();
            new App().OpenForm(DadosTests.Conexao, "FecharAplicacao", 1, "1VC", adicionais);
            // Exiting within five seconds, long before its 60-second sleep ends, shows that the
            // form ended the process.
            Assert.True(access.WaitForExit(5000));
        }

        [Fact]
        public void ExpedirAlvaraJudicialFazACargaEEncerraOProcesso()
        {
            // two keys: each case gets a carga of its own
            Banco.Executar("DELETE FROM Andamento WHERE Protocolo IN (991501, 991591); DELETE FROM Cargas WHERE Seq_Carga IN (SELECT Seq_Carga FROM [Cargas-Itens] WHERE Protocolo IN (991501, 991591));"
                + " DELETE FROM [Cargas-Itens] WHERE Protocolo IN (991501, 991591); DELETE FROM Processo WHERE Protocolo IN (991501, 991591);"
                + Banco.Processo(991501) + Banco.Processo(991591)
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Confirmado, Data_andamento) VALUES (991501, '1VC', 1, 1, GETDATE());"
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Confirmado, Data_andamento) VALUES (991591, '1VC', 1, 1, GETDATE())");
            DicionarioApolo adicionais = new DicionarioApolo();
            // Each case's largest Andamento key is passed as an int array under chave_ocorrencia.
            // After the deletes and inserts above, that key belongs to the one row just seeded for
            // the case.
            adicionais["chave_ocorrencia"] = new[] { 991501, 991591 }.Select(p => Convert.ToInt32(Banco.Escalar("SELECT MAX(Chave_ocorrencia) FROM Andamento WHERE Protocolo = " + p))).ToArray();
            new App().OpenForm(DadosTests.Conexao, "ExpedirAlvaraJudicial", 1, "1VC", adicionais);
            // the carga runs on a thread of its own
            for (int i = 0; i < 100 && Convert.ToInt32(Banco.Escalar("SELECT Cod_escaninho FROM Processo WHERE Protocolo = 991591")) != 10001; i++)
                Thread.Sleep(100);
            // The loop above waits up to 100 × 100 ms, about ten seconds, for the second case to
            // reach pigeonhole 10001. On timeout it falls through silently and leaves these
            // asserts to report what is missing. Both cases must be in 10001, and the first must
            // have exactly one andamento of type 91.
            Assert.Equal(2, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM Processo WHERE Protocolo IN (991501, 991591) AND Cod_escaninho = 10001")));
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 991501 AND Cod_tipo_andamento = 91")));
            // The seed deletes Cargas through a subquery on Cargas-Itens before deleting the items
            // themselves, so no carga from an earlier run remains. Two distinct Seq_Carga show
            // that each case got a carga of its own.
            Assert.Equal(2, Convert.ToInt32(Banco.Escalar("SELECT COUNT(DISTINCT Seq_Carga) FROM [Cargas-Itens] WHERE Protocolo IN (991501, 991591)")));
        }

        [Fact]
        public void CarregaAssembliesEnviaOsAtosDeSeloPendentes()
        {
            // AtoDeSeloPendente seeds an act for case 991502 and returns the item key that the
            // result query below joins on as IDExpedicaoDocumentoItem.
            int item = ServicosTests.AtoDeSeloPendente(991502);
            // Removing the parameter first means the NotNull check at the end can pass only if
            // this run wrote the parameter again.
            Banco.Executar("DELETE FROM ParametroGenericoLotacao WHERE Chave = 'EnvioAutomaticoSeloDigital'");
            new App().OpenForm(DadosTests.Conexao, "CarregaAssemblies", 1, "1VC", new DicionarioApolo());
            // the preload runs on a thread of its own and loads the screens' assembly from the program's folder
            for (int i = 0; i < 100 && !(BLService.AssemblyHistory?.ContainsKey("TALNOBEX.Apolo.Desktop.UI") ?? false); i++)
                Thread.Sleep(100);
            // The poll above uses ?. and ?? false because AssemblyHistory can still be null before
            // the preload thread sets it. If ten seconds pass without the assembly being loaded,
            // this assert fails.
            Assert.True(BLService.AssemblyHistory.ContainsKey("TALNOBEX.Apolo.Desktop.UI"));
            // the seal service's answer is recorded against the act
            Assert.Equal(true, Banco.Escalar("SELECT r.Resultado FROM SeloDigitalResultadoEnvio r JOIN SeloDigitalAto a ON a.IDSeloDigitalAto = r.IDSeloDigitalAto WHERE a.IDExpedicaoDocumentoItem = " + item));
            Assert.NotNull(Banco.Escalar("SELECT Valor FROM ParametroGenericoLotacao WHERE Chave = 'EnvioAutomaticoSeloDigital'"));
        }

        [Fact]
        public void AutenticaHoneywell2ImprimeAEtiquetaDoProtocolo()
        {
            DateTime antes = DateTime.Now.AddSeconds(-1);
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["textoparaimpressao"] = "PROTOCOLO 778899 13/12/2026 10:45";
            new App().OpenForm(DadosTests.Conexao, "AutenticaHoneywell2", 1, "1VC", adicionais);
            // The protocol number and the time part are checked separately, so the label may lay
            // them out in any order or on separate lines.
            Assert.Contains(Impressos(antes), texto => texto.Contains("13/12/2026 10:45") && texto.Contains("778899"));
        }

        [Fact]
        public void ExecutarMonitoramentoGravaARespostaDoPing()
        {
            // The monitor row names this computer by its host name, passed as the @maquina
            // parameter. Responses are deleted before the monitor rows because they are found
            // through those rows.
            Banco.Executar("DELETE FROM MonitoramentoResposta WHERE IDMonitorarPC IN (SELECT IDMonitorarPC FROM MonitorarPC WHERE IpMonitorar = '127.0.0.1'); DELETE FROM MonitorarPC WHERE IpMonitorar = '127.0.0.1';"
                + " INSERT INTO MonitorarPC (IpMaquina, IpMonitorar, Ativo) VALUES (@maquina, '127.0.0.1', 1)", Dns.GetHostName());
            new App().OpenForm(DadosTests.Conexao, "ExecutarMonitoramento", 1, "1VC", new DicionarioApolo());
            // The reply is stored as text, and it must be exactly Success for the monitored
            // address.
            Assert.Equal("Success", Banco.Escalar("SELECT r.resposta FROM MonitoramentoResposta r JOIN MonitorarPC m ON m.IDMonitorarPC = r.IDMonitorarPC WHERE m.IpMonitorar = '127.0.0.1'"));
        }

        [Fact]
        public void ImportarDadosCopiaPartesAdvogadosEAndamentosDoProcessoDeOrigem()
        {
            // two parties, the first with a lawyer: each copy keeps its own code, remapped
            Banco.Executar("DELETE FROM Andamento WHERE Protocolo IN (991503, 991504); DELETE FROM Processo WHERE Protocolo IN (991503, 991504);"
                + " DELETE FROM Advogado_da_Parte WHERE Protocolo IN (991503, 991504); DELETE FROM Processo_Parte WHERE Protocolo IN (991503, 991504);"
                + " DELETE FROM Parte WHERE Cod_parte IN (99150301, 99150302, -109150301, -109150302); DELETE FROM Advogado WHERE Cod_advogado IN (9915031, -10915031);"
                + Banco.Processo(991503, 77) + Banco.Processo(991504)
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Cod_Comarca) VALUES (99150301, 'Autor de origem', 77); INSERT INTO Parte (Cod_parte, Nome_parte, Cod_Comarca) VALUES (99150302, 'Réu de origem', 77);"
                + " INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_Comarca) VALUES (991503, 1, 99150301, 77); INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_Comarca) VALUES (991503, 2, 99150302, 77);"
                + " INSERT INTO Advogado (Cod_advogado, Nome_advogado, Cod_comarca) VALUES (9915031, 'Advogado de origem', 77);"
                + " INSERT INTO Advogado_da_Parte (Protocolo, Seq_parte, Seq_advogado, Cod_advogado, Cod_Comarca) VALUES (991503, 1, 1, 9915031, 77);"
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_comarca, Confirmado, situacao, Corregedoria, Data_andamento, Descricao_ocorrencia) VALUES (991503, '1VC', 1, 77, 1, 0, 1, GETDATE(), 'Sentença na comarca de origem')");
            // This is the key of the origin andamento, read after seeding; the copied andamento
            // must point back to it through Chave_andamento_ref.
            int origem = Convert.ToInt32(Banco.Escalar("SELECT MAX(Chave_ocorrencia) FROM Andamento WHERE Protocolo = 991503"));
            // the setting that points the Orfeu connection at the database stand-in
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(App).Assembly
                .GetType("TALNOBEX.Apolo.Base.Properties.Settings").GetProperty("Default").GetValue(null);
            // This settings class is in the assembly of App, not of ApoloApp. Pointing
            // ConexaoOrfeu at the test database makes the origin case readable from the same
            // database as the target.
            settings["ConexaoOrfeu"] = DadosTests.Conexao;
            DicionarioApolo adicionais = new DicionarioApolo();
            // The origin case was seeded under unit 77, which codcomarca names, while the target
            // case was seeded without one.
            adicionais["codcomarca"] = 77;
            adicionais["protocolo"] = 991504;
            adicionais["protocoloorigem"] = 991503;
            Dialogos.Fechar(() => new App().OpenForm(DadosTests.Conexao, "ImportarDados", 1, "1VC", adicionais));
            Assert.Equal("Sentença na comarca de origem", Banco.Escalar("SELECT Descricao_ocorrencia FROM Andamento WHERE Protocolo = 991504 AND Chave_andamento_ref = " + origem));
            // The copied party keeps sequence 2 but gets a negative code of its own. The seed also
            // deletes that code, so a rerun does not collide with the previous copy.
            Assert.Equal("Réu de origem", Banco.Escalar("SELECT p.Nome_parte FROM Processo_Parte pp JOIN Parte p ON p.Cod_parte = pp.Cod_parte WHERE pp.Protocolo = 991504 AND pp.Seq_parte = 2 AND p.Cod_parte = -109150302"));
            // The lawyer is found through the party sequence 1 only, so this check holds whatever
            // code the copy gets.
            Assert.Equal("Advogado de origem", Banco.Escalar("SELECT a.Nome_advogado FROM Advogado_da_Parte ap JOIN Advogado a ON a.Cod_advogado = ap.Cod_advogado WHERE ap.Protocolo = 991504 AND ap.Seq_parte = 1"));
        }

        [Fact]
        public void ImportarDadosCopiaAsTestemunhasDoProcessoDeOrigem()
        {
            // one party with two witnesses: both copies keep their sequence, under the remapped codes
            Banco.Executar("DELETE FROM Testemunhas_da_parte WHERE Protocolo IN (991571, 991572); DELETE FROM Processo_Parte WHERE Protocolo IN (991571, 991572); DELETE FROM Processo WHERE Protocolo IN (991571, 991572);"
                + " DELETE FROM Parte WHERE Cod_parte IN (99157101, 99157102, 99157103, -109157101, -109157102, -109157103);"
                + Banco.Processo(991571, 77) + Banco.Processo(991572)
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Cod_Comarca) VALUES (99157101, 'Autor de origem', 77); INSERT INTO Parte (Cod_parte, Nome_parte, Cod_Comarca) VALUES (99157102, 'Testemunha um', 77);"
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Cod_Comarca) VALUES (99157103, 'Testemunha dois', 77); INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_Comarca) VALUES (991571, 1, 99157101, 77);"
                + " INSERT INTO Testemunhas_da_parte (Protocolo, Seq_parte, Seq_testemunha, Cod_parte, Cod_comarca) VALUES (991571, 1, 1, 99157102, 77); INSERT INTO Testemunhas_da_parte (Protocolo, Seq_parte, Seq_testemunha, Cod_parte, Cod_comarca) VALUES (991571, 1, 2, 99157103, 77)");
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(App).Assembly
                .GetType("TALNOBEX.Apolo.Base.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["ConexaoOrfeu"] = DadosTests.Conexao;
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["codcomarca"] = 77;
            adicionais["protocolo"] = 991572;
            adicionais["protocoloorigem"] = 991571;
            // Same setup as the test above: origin under unit 77, ConexaoOrfeu on the test
            // database.
            Dialogos.Fechar(() => new App().OpenForm(DadosTests.Conexao, "ImportarDados", 1, "1VC", adicionais));
            // Each witness must keep its Seq_testemunha, 1 and 2, under party sequence 1, and be
            // stored under a negative party code of its own.
            Assert.Equal("Testemunha um", Banco.Escalar("SELECT p.Nome_parte FROM Testemunhas_da_parte t JOIN Parte p ON p.Cod_parte = t.Cod_parte WHERE t.Protocolo = 991572 AND t.Seq_parte = 1 AND t.Seq_testemunha = 1 AND p.Cod_parte = -109157102"));
            Assert.Equal("Testemunha dois", Banco.Escalar("SELECT p.Nome_parte FROM Testemunhas_da_parte t JOIN Parte p ON p.Cod_parte = t.Cod_parte WHERE t.Protocolo = 991572 AND t.Seq_parte = 1 AND t.Seq_testemunha = 2 AND p.Cod_parte = -109157103"));
        }

        [Fact]
        public void BuscarParteDispositivaPeloFormularioDevolveAParteConfirmada()
        {
            // After this, 1VC has exactly one key phrase row, so only that phrase can be searched
            // for.
            Banco.Executar("DELETE FROM PalavraChaveDispositivo WHERE CodigoLotacao = '1VC'; INSERT INTO PalavraChaveDispositivo (CodigoLotacao, PalavraChave) VALUES ('1VC', 'Ante o exposto')");
            string texto = "Relatório.\nFundamentação.\nAnte o exposto, julgo procedente o pedido.\nP.R.I.";
            string parte = null;
            // This time a connection and unit are given, the key is empty and the ninth argument
            // is true. The second callback confirms any window that has a btnOk and closes any
            // other window.
            Dialogos.Fechar(() => parte = new App().buscarParteDispositiva(DadosTests.Conexao, "1VC", 1, "", false, false, false, texto, true, 0),
                f => { if (f.Controls["btnOk"] is Button ok) ok.PerformClick(); else f.Close(); });
            // The expected part starts at the line holding the key phrase and runs to the end of
            // the text, with no leading newline.
            Assert.Equal("Ante o exposto, julgo procedente o pedido.\nP.R.I.", parte);
        }
    }
}
