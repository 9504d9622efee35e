using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using TALNOBEX.Apolo.Interface;
using WizardFlow;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The inventory flow opened as the host opens it (App.OpenForm) and walked as a user walks it,
    /// under Xvfb: a protocol typed and inserted into the open portaria, the pending processes
    /// reloaded, then the window closed.
    /// </summary>
    [Collection("Servicos")]
    public class InventarioFluxoTests
    {
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        /// <summary>
        /// Runs the flow on the windows thread: message boxes are noted and closed; once
        /// the screen has loaded (its buttons got their icons) the protocol is inserted, then the
        /// portaria's pending processes are reloaded, and the window is closed, as the screen hides
        /// the wizard's footer.
        /// </summary>
        private static List<string> Caminhar(string protocolo, out int linhasNaGrade)
        {
            List<string> mensagens = new List<string>();
            bool inserido = false;
            int linhas = -1;
            Exception erro = null;
            // FluxoTests' windows thread: the one UI thread of the test run, as in the host.
            BlockingCollection<Action> fila = FluxoTests.Fila;
            using (ManualResetEventSlim feito = new ManualResetEventSlim())
            {
                fila.Add(() =>
                {
                    int tiques = 0;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 250 };
                    timer.Tick += (s, e) =>
                    {
                        Form caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                        if (caixa != null)
                        {
                            FieldInfo texto = caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            mensagens.Add(texto == null ? caixa.Text : (string)texto.GetValue(caixa));
                            caixa.Close();
                            return;
                        }
                        WizardBaseForm wizard = Application.OpenForms.OfType<WizardBaseForm>().FirstOrDefault();
                        Inventario tela = wizard == null ? null : FluxoTests.Todos(wizard).OfType<Inventario>().FirstOrDefault();
                        if (++tiques > 120 || erro != null) Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                        if (tela == null || Application.OpenForms.Count > 1 || FluxoTests.Todos(tela).OfType<Button>().Single(b => b.Name == "btExcluirSelecionados").Image == null) return;
                        if (inserido) return;
                        inserido = true;
                        wizard.BeginInvoke((Action)(() =>
                        {
                            FluxoTests.Todos(tela).OfType<TextBox>().Single(t => t.Name == "txtProtocolo").Text = protocolo;
                            FluxoTests.Todos(tela).OfType<Button>().Single(b => b.Name == "btAdicionarProtocolo").PerformClick();
                            // Each click returns once its progress window and message boxes are done.
                            linhas = FluxoTests.Todos(tela).OfType<DataGridView>().Single(g => g.Name == "gridProcessos").Rows.Count;
                            FluxoTests.Todos(tela).OfType<Button>().Single(b => b.Name == "btRecarregarProcessosPortariaAtual").PerformClick();
                            wizard.Close();
                        }));
                    };
                    // An error in a window's event is noted (unhandled, Mono would end the windows' loop).
                    ThreadExceptionEventHandler anotar = (o, a) => erro = a.Exception;
                    Application.ThreadException += anotar;
                    timer.Start();
                    try { new App().OpenForm(Conexao, "InventarioFluxo", 1, "1VC", new DicionarioApolo()); }
                    catch (Exception ex) { erro = ex; }
                    finally { timer.Stop(); Application.ThreadException -= anotar; feito.Set(); }
                });
                feito.Wait();
            }
            if (erro != null) throw new Exception(erro.Message, erro);
            linhasNaGrade = linhas;
            return mensagens;
        }

        [Fact]
        public void ProtocoloInseridoNaPortariaAbertaFicaVerificado()
        {
            const string limpar = "DELETE FROM InventarioProcesso WHERE IDInventario = 990901; DELETE FROM Inventario WHERE IDInventario = 990901; DELETE FROM Processo WHERE Protocolo = 990901;";
            FluxoTests.Executar(limpar
                + " IF NOT EXISTS (SELECT 1 FROM Comarcas WHERE Cod_comarca = 1) INSERT INTO Comarcas (Cod_comarca, Comarca) VALUES (1, 'Comarca de Exemplo');"
                + " IF NOT EXISTS (SELECT 1 FROM Classes_CNJ WHERE seq_classe = 9916) INSERT INTO Classes_CNJ (seq_classe, desc_classe) VALUES (9916, 'Classe de teste');"
                + " IF NOT EXISTS (SELECT 1 FROM Tipo_de_processo WHERE Cod_tipo_feito = 9 AND Cod_tipo_processo = 9916) INSERT INTO Tipo_de_processo (Cod_tipo_feito, Cod_tipo_processo, Tipo_processo, Seq_classe_cnj) VALUES (9, 9916, 'Processo de teste', 9916);"
                + " INSERT INTO Processo (Protocolo, NumeroUnico, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Cod_escaninho, Seq_Carga, Virtual, Executando_proprios_autos, Cod_classe_urgencia, Nao_Pode_retirar_cartorio)"
                + " VALUES (990901, '0990901-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT Inventario ON; INSERT INTO Inventario (IDInventario, CodLotacao, Portaria, IdUsuario, Data_inicio) VALUES (990901, '1VC', 'Portaria 990901', 1, @valor); SET IDENTITY_INSERT Inventario OFF;"
                + " INSERT INTO InventarioProcesso (IDInventario, Protocolo, CodComarca, CodLotacao, Usuario, DataCadastro) VALUES (990901, 990901, 1, '1VC', 1, @valor)",
                DateTime.Today);
            try
            {
                int linhas;
                List<string> mensagens = Caminhar("990901", out linhas);
                Assert.Equal(new[] { "Processos pendentes carregados com sucesso na portaria atual." }, mensagens);
                Assert.Equal(1, linhas);
                Assert.Equal(1, FluxoTests.Executar("SELECT Status FROM InventarioProcesso WHERE IDInventario = 990901 AND Protocolo = 990901"));
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }
    }
}
