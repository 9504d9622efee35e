/*
 * Opens lookup screens through App.LoadApp by numeric code and parameter and plays the user's
 * part. Usar gives each screen its steps when it becomes the top window, records message boxes and
 * unhandled UI errors as strings, and closes the screen once its steps run out. Controle, Coluna
 * and Selecionar find controls, read a grid column and select a grid row. ProcessoNoEscaninho and
 * Notificacao seed rows under fixed numbers, deleting them first. Each test then checks that no
 * message was raised, what the grids showed and the rows the screen wrote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The host's LoadApp screens that look things up and keep them: cases by pigeonhole or
    /// subject, notifications, warrants (maintenance, served online, BNMP), CNJ goals and the OAB
    /// lookup; each worked through its own buttons under Xvfb.
    /// </summary>
    [Collection("Servicos")]
    public class ConsultasTests
    {
        /// <summary>
        /// Persist Security Info=True keeps the password in the connection string that ADO.NET
        /// reports back once a connection is open, so a string copied from an open connection can
        /// still log in.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        /// <summary>
        /// Opens the screen as the host does and, each time it is the top window, gives it the
        /// user's next step (then closes it); message boxes and errors are noted and closed.
        /// </summary>
        private static List<string> Usar(int codigo, object parametro, params Action<Form>[] passos)
        {
            // Collects the messages and errors raised during the run; an empty list means the
            // screen raised neither.
            List<string> mensagens = new List<string>();
            // Holds the forms whose step has been posted but has not yet finished, so a repeated
            // callback for the same form does not queue a second step.
            HashSet<Form> ocupadas = new HashSet<Form>();
            // Index of the next step, shared by the tray path and the form callback, so steps are
            // handed out in the order the windows come up.
            int passo = 0;
            // Unhandled exceptions on the UI thread arrive through Application.ThreadException;
            // noting them lets Assert.Empty report them. The handler is removed in finally so
            // later tests do not add to this list.
            ThreadExceptionEventHandler anotar = (o, a) => mensagens.Add("Erro: " + a.Exception.Message);
            Application.ThreadException += anotar;
            try
            {
                Dialogos.Fechar(() =>
                {
                    new App().LoadApp(Conexao, 1, "1VC", codigo, parametro);
                    // A screen shown without waiting (the tray notice) gets its steps here.
                    foreach (Form aberta in Application.OpenForms.Cast<Form>().Where(f => !f.Modal && f.Name == "FormNotificacaoTray").ToList())
                        passos[passo++](aberta);
                }, form =>
                {
                    // When Dialogos.Responder takes the window (it is given the message list), no
                    // step is spent on it.
                    if (Dialogos.Responder(form, mensagens, false)) return;
                    // Only the top window gets a step, and only one step at a time, so a form
                    // beneath a dialog it opened waits until the dialog is gone.
                    if (ocupadas.Contains(form) || Application.OpenForms.Cast<Form>().Last() != form) return;
                    // The index is copied to a local so the lambda keeps this value after passo
                    // moves on. For example, with one tray step and one form step, the tray uses
                    // step 0, the screen gets step 1, and on its next turn i is 2, past the end,
                    // so the screen is closed.
                    int i = passo++;
                    Action proxima = i < passos.Length ? () => passos[i](form) : (Action)form.Close;
                    ocupadas.Add(form);
                    // BeginInvoke runs the step later on the form's UI thread, after this callback
                    // has returned, so a step that opens another window does not run inside the
                    // callback.
                    form.BeginInvoke((Action)(() =>
                    {
                        // Exceptions from a step become messages. The finally block frees the form
                        // for its next step or its close.
                        try { proxima(); }
                        catch (Exception ex) { mensagens.Add("Erro: " + ex.Message); }
                        finally { ocupadas.Remove(form); }
                    }));
                });
            }
            finally
            {
                Application.ThreadException -= anotar;
            }
            return mensagens;
        }

        private static T Controle<T>(Form form, string nome = null) where T : Control
        {
            return FluxoTests.Todos(form).OfType<T>().First(c => nome == null || c.Name == nome);
        }

        /// <summary>
        /// Returns the values of one column for every row, in row order; callers apply
        /// Convert.ToInt32 where the cell type may vary.
        /// </summary>
        private static List<object> Coluna(DataGridView grade, string coluna)
        {
            return grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[coluna].Value).ToList();
        }

        private static void Selecionar(DataGridView grade, string coluna, object valor)
        {
            // Single throws unless exactly one row holds the value. Both sides go through
            // Convert.ToInt32, so an int, long or decimal cell still matches the value given.
            DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[coluna].Value) == Convert.ToInt32(valor));
            // Setting the current cell first makes that row current; a visible cell is chosen
            // because WinForms refuses a hidden one as current. Clearing the selection and then
            // selecting the row leaves it as the only selected row.
            grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grade.ClearSelection();
            linha.Selected = true;
        }

        /// <summary>
        /// A case of 1VC in a pigeonhole and with a subject of its own, in the office, still open.
        /// </summary>
        private static void ProcessoNoEscaninho(int protocolo)
        {
            // The protocol number also serves as the pigeonhole code and the subject number, so
            // one value locates the case on every screen. Every row, group 9920 included, is
            // deleted before it is inserted, so reruns start clean.
            FluxoTests.Executar(string.Format("DELETE FROM Assuntos_CNJ_Processo WHERE Protocolo = {0}; DELETE FROM Processo WHERE Protocolo = {0};"
                + " DELETE FROM Escaninho WHERE Cod_escaninho = {0}; DELETE FROM Assuntos_CNJ WHERE Seq_assunto = {0}; DELETE FROM Grupos_de_Processo WHERE Cod_grupo_processo = 9920;"
                + " INSERT INTO Grupos_de_Processo (Cod_grupo_processo, Contar_dist_baixa) VALUES (9920, 1);"
                + " INSERT INTO Escaninho (Cod_escaninho, Escaninho) VALUES ({0}, 'Escaninho de teste {0}');"
                + " INSERT INTO Assuntos_CNJ (Seq_assunto, Desc_assunto) VALUES ({0}, 'Assunto de teste {0}');"
                + Banco.Processo(protocolo)
                + " UPDATE Processo SET Cod_escaninho = {0}, Cod_grupo_processo = 9920, Tipo_destinatario = 1, Cod_destinatario = '1VC', Seq_carga2 = 0, Cod_ult_tipo_and_ab_bx = 0 WHERE Protocolo = {0};"
                + " INSERT INTO Assuntos_CNJ_Processo (Cod_comarca, Protocolo, Seq_assunto, Assunto_principal) VALUES (1, {0}, {0}, 1)", protocolo));
        }

        /// <summary>
        /// 1020 lists the pigeonhole it is given at once; 1052 lists the pigeonholes the user ticks (all);
        /// 1051 lists the cases of the subject the user picks.
        /// </summary>
        [Theory]
        [InlineData(1020)]
        [InlineData(1052)]
        [InlineData(1051)]
        public void ProcessosListadosPorEscaninhoOuAssunto(int codigo)
        {
            // Case 991020 sits in pigeonhole 991020, and that number is the parameter each screen
            // gets.
            ProcessoNoEscaninho(991020);
            List<object> mostrados = null;
            List<string> mensagens = Usar(codigo, 991020, form =>
            {
                // For 1052 the step ticks the first pigeonhole and clicks btnListar before the
                // grid is read.
                if (codigo == 1052)
                {
                    CheckedListBox escaninhos = Controle<CheckedListBox>(form);
                    escaninhos.SetItemChecked(0, true);
                    Controle<Button>(form, "btnListar").PerformClick();
                }
                if (codigo == 1051)
                {
                    ListBox assuntos = Controle<ListBox>(form);
                    // The subject is found by its key among the KeyValuePair items. If it is
                    // missing, FindIndex gives -1, which clears the selection and leaves the
                    // assert below to fail.
                    assuntos.SelectedIndex = assuntos.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(x => x.Key == 991020);
                }
                // The grid is read inside the step, right after the selection or click, while the
                // screen is still open.
                mostrados = Coluna(Controle<DataGridView>(form), "Protocolo");
            });
            Assert.Empty(mensagens);
            // Convert.ToInt32 lets the check hold whatever numeric type the Protocolo column
            // holds.
            Assert.Contains(991020, mostrados.Select(Convert.ToInt32));
        }

        /// <summary>
        /// An active notification of 1VC with one case; and the central store pointed at this machine.
        /// </summary>
        private static void Notificacao(int id)
        {
            // The HastaPublica connection uses the same server with the catalog name swapped, so
            // the central copy of a message lands where this test can query it. The change lasts
            // for the rest of the process.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(TALNOBEX.Apolo.ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["ConexaoHastaPublica"] = DadosTests.Conexao.Replace("Initial Catalog=Apolo", "Initial Catalog=HastaPublica");
            // IDENTITY_INSERT gives the notification the given id, which is also the case's
            // protocol. The dependent rows, the central copy included, are deleted before the
            // notification, so reruns start clean.
            FluxoTests.Executar(string.Format("DELETE FROM HastaPublica.dbo.IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacao = {0};"
                + " DELETE FROM IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacao = {0}; DELETE FROM IndicadoresNotificacaoProcesso WHERE IDIndicadoresNotificacao = {0};"
                + " DELETE FROM IndicadoresNotificacao WHERE IDIndicadoresNotificacao = {0}; DELETE FROM Processo WHERE Protocolo = {0};"
                + Banco.Processo(id)
                + " SET IDENTITY_INSERT IndicadoresNotificacao ON; INSERT INTO IndicadoresNotificacao (IDIndicadoresNotificacao, IDIndicadores, Cod_lotacao, DataNotificacao, Status) VALUES ({0}, 1, '1VC', '2099-01-01', 1); SET IDENTITY_INSERT IndicadoresNotificacao OFF;"
                + " INSERT INTO IndicadoresNotificacaoProcesso (IDIndicadoresNotificacao, Protocolo) VALUES ({0}, {0})", id));
        }

        [Fact]
        public void NotificacaoLidaMostraOsProcessosERecebeAMensagem()
        {
            Notificacao(991053);
            List<object> processos = null, enviadas = null;
            // The parameter is passed as a string, and the stored message row must carry that same
            // value as Matricula.
            List<string> mensagens = Usar(1053, "25260", form =>
            {
                // The screen's three grids are taken in control order: notifications, their cases,
                // and the messages sent.
                DataGridView[] grades = FluxoTests.Todos(form).OfType<DataGridView>().ToArray();
                // Selecting the notification row is expected to fill the cases grid, which is read
                // right after.
                Selecionar(grades[0], "IDIndicadoresNotificacao", 991053);
                processos = Coluna(grades[1], "Protocolo");
                Controle<TextBox>(form).Text = "Processos conferidos";
                Controle<Button>(form, "btnEnviar").PerformClick();
                enviadas = Coluna(grades[2], "Mensagem");
            });
            Assert.Empty(mensagens);
            Assert.Equal(new object[] { 991053 }, processos);
            Assert.Equal(new object[] { "Processos conferidos" }, enviadas);
            // Reading the notification moves its Status from the seeded 1 to 2.
            Assert.Equal(2, FluxoTests.Executar("SELECT Status FROM IndicadoresNotificacao WHERE IDIndicadoresNotificacao = 991053"));
            // The message must exist both locally and in the central database, under the same id
            // in each.
            object id = FluxoTests.Executar("SELECT IDIndicadoresNotificacaoMensagem FROM IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacao = 991053 AND Matricula = '25260' AND Status = 1 AND Destinatario = 0");
            Assert.Equal(id, FluxoTests.Executar("SELECT IDIndicadoresNotificacaoMensagem FROM HastaPublica.dbo.IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacao = 991053 AND Cod_comarca = 1 AND Mensagem = 'Processos conferidos'"));
        }

        [Fact]
        public void AvisoDeNotificacoesAbreAsNotificacoesDaVara()
        {
            Notificacao(991055);
            string aviso = null;
            List<object> notificacoes = null;
            // Two steps: the first goes to the tray notice, found right after LoadApp, and its
            // btnVer click opens the screen that receives the second.
            List<string> mensagens = Usar(1055, "25260",
                tray => { aviso = Controle<Label>(tray).Text; Controle<Button>(tray, "btnVer").PerformClick(); },
                form => notificacoes = Coluna(FluxoTests.Todos(form).OfType<DataGridView>().First(), "IDIndicadoresNotificacao"));
            Assert.Empty(mensagens);
            // The tray label must report exactly one notification.
            Assert.Equal("quantidade de notificacoes: 1", aviso);
            Assert.Contains(991055, notificacoes.Select(Convert.ToInt32));
        }

        [Fact]
        public void MandadoCumpridoOnlineConfirmado()
        {
            // The andamento starts unconfirmed (Confirmado = 0). IDENTITY_INSERT gives both it and
            // the warrant the key 991056, so the grid row can be found by that value.
            FluxoTests.Executar("DELETE FROM Mandados WHERE Numero_mandado = 991056; DELETE FROM Andamento WHERE Chave_ocorrencia = 991056; DELETE FROM Processo WHERE Protocolo = 991056;"
                + " DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 991056; INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento) VALUES (991056, 'Mandado cumprido');"
                + Banco.Processo(991056)
                + " SET IDENTITY_INSERT Andamento ON; INSERT INTO Andamento (Chave_ocorrencia, Protocolo, Cod_lotacao, Cod_tipo_andamento, Confirmado, Data_andamento) VALUES (991056, 991056, '1VC', 991056, 0, '2099-01-01'); SET IDENTITY_INSERT Andamento OFF;"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_lotacao, Data_inclusao, Chave_ocorrencia) VALUES (991056, 991056, '1VC', GETDATE(), 991056); SET IDENTITY_INSERT Mandados OFF");
            List<object> listados = null;
            List<string> mensagens = Usar(1056, null, form =>
            {
                Selecionar(Controle<DataGridView>(form), "Chave_ocorrencia", 991056);
                Controle<Button>(form, "btnConfirmar").PerformClick();
                // The grid is read again after btnConfirmar, so the confirmed warrant must already
                // be gone from the list.
                listados = Coluna(Controle<DataGridView>(form), "Chave_ocorrencia");
            });
            Assert.Empty(mensagens);
            Assert.DoesNotContain(991056, listados.Select(Convert.ToInt32));
            // Confirming must set Confirmado to 1, fill in the confirmation date and store 1 as
            // the confirming user's code.
            Assert.Equal(1, FluxoTests.Executar("SELECT Cod_usuario_confirmacao FROM Andamento WHERE Chave_ocorrencia = 991056 AND Confirmado = 1 AND Data_confirmacao IS NOT NULL"));
        }

        [Fact]
        public void MetaCnjMostraOsProcessosPendentesDaVara()
        {
            // One goal has two cases, the second already closed (DataBaixa set), so the screen
            // must count 2 in all, 1 pending and 1 closed, and list only 991057.
            FluxoTests.Executar("DELETE FROM MetaCnjProcesso WHERE IDMetaCnj = 991057; DELETE FROM MetaCnj WHERE IDMetaCnj = 991057; DELETE FROM Processo WHERE Protocolo IN (991057, 991058);"
                + Banco.Processo(991057) + Banco.Processo(991058)
                + " INSERT INTO MetaCnj (IDMetaCnj, NomeMeta, SiglaMeta, AnoMeta, DataFinalMeta, TipoMeta, Ativo) VALUES (991057, 'Meta de teste', 'MT', 2099, '2099-12-31', 'J', 1);"
                + " INSERT INTO MetaCnjProcesso (IDMetaCnj, Protocolo, Cod_comarca, DataInclusao, DataBaixa) VALUES (991057, 991057, 1, GETDATE(), NULL), (991057, 991058, 1, GETDATE(), GETDATE())");
            string totais = null;
            List<object> pendentes = null;
            List<string> mensagens = Usar(1057, null, form =>
            {
                // Choosing the goal in the combo is what loads the totals label and the grid read
                // next.
                Controle<ComboBox>(form).SelectedValue = 991057;
                totais = FluxoTests.Todos(form).OfType<Label>().Single(l => l.Text.StartsWith("Total")).Text;
                pendentes = Coluna(Controle<DataGridView>(form), "Protocolo");
            });
            Assert.Empty(mensagens);
            Assert.Equal("Total: 2   Pendentes: 1   Baixados: 1", totais);
            Assert.Equal(new object[] { 991057 }, pendentes);
        }

        [Fact]
        public void SituacaoDoMandadoAlteradaNaManutencao()
        {
            // The warrant starts in situation 1 and is passed as the parameter, and the grid must
            // show it alone.
            FluxoTests.Executar("DELETE FROM Mandados WHERE Numero_mandado = 991005; DELETE FROM Processo WHERE Protocolo = 991005;"
                + Banco.Processo(991005)
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_lotacao, Data_inclusao, SituacaoMandado) VALUES (991005, 991005, '1VC', GETDATE(), 1); SET IDENTITY_INSERT Mandados OFF");
            List<object> mostrados = null;
            List<string> mensagens = Usar(1005, 991005, form =>
            {
                DataGridView grade = Controle<DataGridView>(form);
                mostrados = Coluna(grade, "Numero_mandado");
                Selecionar(grade, "Numero_mandado", 991005);
                Controle<ComboBox>(form).SelectedValue = 2;
                Controle<Button>(form, "btnAlterar").PerformClick();
            });
            Assert.Empty(mensagens);
            Assert.Equal(new object[] { 991005 }, mostrados);
            // The change to situation 2 must be saved with user code 1.
            Assert.Equal(1, FluxoTests.Executar("SELECT Cod_usuario FROM Mandados WHERE Numero_mandado = 991005 AND SituacaoMandado = 2"));
        }

        [Fact]
        public void AdvogadoConsultadoNaOabPeloCpf()
        {
            ServicosTests.ApontarServicos();
            List<object> nomes = null;
            List<string> mensagens = Usar(1001, "529.982.247-25", form =>
            {
                DataGridView grade = Controle<DataGridView>(form);
                // The answer fills the grid later. Because the step itself runs on the UI thread,
                // it pumps messages with DoEvents while waiting, up to 100 × 100 ms.
                for (int i = 0; i < 100 && grade.Rows.Count == 0; i++) { Application.DoEvents(); Thread.Sleep(100); }
                nomes = Coluna(grade, "Nome");
            });
            Assert.Empty(mensagens);
            Assert.Equal(new object[] { "Ana Paula Advogada Teste" }, nomes);
        }

        /// <summary>
        /// Two warrants of one case with the same sequence: "Reenviar Situações" numbers them again
        /// (and sends the served one's status to the BNMP stand-in).
        /// </summary>
        [Fact]
        public void MandadosDePrisaoComSequenciaRepetidaRenumerados()
        {
            ServicosTests.ApontarServicos();
            // Warrant 991003 is in situation 2 and 991004 in situation 1; both belong to one case
            // and one party, and both start with sequence 1.
            FluxoTests.Executar("DELETE FROM Mandados WHERE Numero_mandado IN (991003, 991004); DELETE FROM Parte WHERE Cod_parte = 991003; DELETE FROM Processo WHERE Protocolo = 991003;"
                + Banco.Processo(991003)
                + " INSERT INTO Parte (Cod_parte, Nome_parte) VALUES (991003, 'Réu de Teste');"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_parte, Cod_lotacao, Data_inclusao, SeqMandadoProcesso, SituacaoMandado)"
                + " VALUES (991003, 991003, 991003, '1VC', GETDATE(), 1, 2), (991004, 991003, 991003, '1VC', GETDATE(), 1, 1); SET IDENTITY_INSERT Mandados OFF");
            List<object> sequencias = null;
            List<string> mensagens = Usar(1003, null, form =>
            {
                Controle<TextBox>(form).Text = "991003";
                Controle<Button>(form, "btnBuscar").PerformClick();
                // btnBuscar loads the case typed in the text box, btnReenviar renumbers its
                // warrants, and the grid is read afterwards.
                Controle<Button>(form, "btnReenviar").PerformClick();
                sequencias = Coluna(Controle<DataGridView>(form), "SeqMandadoProcesso");
            });
            Assert.Empty(mensagens);
            // The grid must show the new sequences 2 and 1, in its row order.
            Assert.Equal(new object[] { 2, 1 }, sequencias);
            // Both rows must have Chave_ocorrencia -1 and a sequence equal to the warrant number
            // minus 991002. So 991003 gets 1 and 991004 gets 2: the new sequence follows the
            // warrant number.
            Assert.Equal(2, FluxoTests.Executar("SELECT COUNT(*) FROM Mandados WHERE Protocolo = 991003 AND Chave_ocorrencia = -1 AND SeqMandadoProcesso = Numero_mandado - 991002"));
        }
    }
}
