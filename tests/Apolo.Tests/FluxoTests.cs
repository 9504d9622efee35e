/*
 * Drives the program's wizard flows from xUnit the way a user would. Most tests seed SQL Server
 * rows with Executar and then call Caminhar, which hands the walk to one STA thread that pumps
 * window messages. On that thread, App.OpenForm shows the flow while a WinForms timer closes
 * dialogs, fills each step through the test's callback and Preencher, and presses the wizard's
 * finish button. Caminho gathers the step screens, message texts and extra window titles, which
 * assertions compare alongside rows read back from the database. Work reaches that thread only
 * through the Fila queue, in the order it was added, and NaJanela waits for each action and
 * rethrows its error.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo;
using WizardFlow;
using Xunit;

// The program keeps its session in statics (ApoloApp) and runs one windows loop: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    /// <summary>Not in .NET Framework 4.8; the compiler runs the marked method when the test assembly loads.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Apolo.Tests
{
    /// <summary>
    /// Each flow opened as the host opens it (App.OpenForm) and walked as a user walks it: every
    /// step is shown by the wizard, filled by the test where it needs input, its search button
    /// pressed and the first row of its grid taken, then "Finalizar" (which advances, or closes on
    /// the last step). Message boxes and report windows are noted and closed. Under Xvfb.
    /// </summary>
    [Collection("Servicos")]
    public class FluxoTests
    {
        /// <summary>
        /// As the host passes it (README): the program compares it with the connection's own string.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        /// <summary>
        /// The record of one walk. The timer in CaminharNaTela fills it, and the assertions read it
        /// once OpenForm has returned and NaJanela has handed it back. Every field is written on
        /// the windows' thread only, so the test thread sees it only after that wait.
        /// </summary>
        private class Caminho
        {
            /// <summary>
            /// Holds the type name of each step's FlowControl, with one entry each time the
            /// wizard's current step object changes. A screen shown twice is therefore listed
            /// twice, as UCExemploFluxo1 is in the example flow.
            /// </summary>
            public readonly List<string> Passos = new List<string>();
            /// <summary>
            /// Holds the texts of the message boxes in the order they were closed or answered. It
            /// also gets one "Erro no teste: ..." entry for each exception a fill threw. Many tests
            /// compare this list whole, so one extra box fails them.
            /// </summary>
            public readonly List<string> Mensagens = new List<string>();
            /// <summary>
            /// Holds the titles (Form.Text) of any window other than the wizard and the message
            /// boxes, such as a report. Each is noted by the tick that found it and closed by that
            /// same tick.
            /// </summary>
            public readonly List<string> Janelas = new List<string>();
            /// <summary>
            /// Ends true only if the finish button was clicked while its Tag was "1" and no wizard
            /// form was still open after OpenForm returned.
            /// </summary>
            public bool Finalizado;
            /// <summary>Questions (Yes/No) answered "Yes" instead of closed.</summary>
            public bool Sim;
        }

        private static readonly string[] Pesquisas = { "Consultar", "Pesquisar", "Buscar", "Listar" };

        /// <summary>
        /// The windows' thread: one for every walk, as in the host, which has one UI thread. It makes
        /// the run's first window, since Mono hands every asynchronous answer (web services,
        /// background work) to the thread of the first window, and runs the windows' messages while idle.
        /// </summary>
        internal static readonly BlockingCollection<Action> Fila = IniciarFila();

        /// <summary>
        /// Returns the queue only once the windows' thread exists and has made its first control.
        /// That thread then loops for the life of the process. It takes an action, waiting at most
        /// 50 ms, and runs it; when nothing arrived, it pumps pending window messages instead.
        /// Timers and posted calls thus keep running between tests, and actions run one at a time
        /// in the order they were added.
        /// </summary>
        private static BlockingCollection<Action> IniciarFila()
        {
            // Shared with the thread's loop through the closure. Nothing ever marks it complete,
            // so TryTake keeps waiting and the loop never ends.
            BlockingCollection<Action> fila = new BlockingCollection<Action>();
            // The thread touches pronta only before setting it, so disposing it once Wait has
            // returned does not cut across the thread's use.
            using (ManualResetEventSlim pronta = new ManualResetEventSlim())
            {
                Thread janelas = new Thread(() =>
                {
                    // The control is built only for its effect on this thread. KeepAlive turns the
                    // construction into a use of the object, and it happens before pronta is set,
                    // so the caller waits for it.
                    GC.KeepAlive(new Control());
                    pronta.Set();
                    while (true)
                    {
                        // Adding order is kept. A culture change queued with Fila.Add therefore
                        // runs before a walk that NaJanela queues after it, and a restore queued
                        // after the walk runs after that walk has finished.
                        if (fila.TryTake(out Action acao, 50)) acao();
                        else Application.DoEvents();
                    }
                }) { IsBackground = true };
                // Windows Forms expects a single-threaded apartment on the thread that owns its
                // windows. The apartment can only be chosen before Start.
                janelas.SetApartmentState(ApartmentState.STA);
                // The thread is a background thread, so the test process can exit even though this
                // loop never returns.
                janelas.Start();
                // Blocks until the first control exists on the windows' thread. IniciarFila, and
                // with it the static field, only completes after that point.
                pronta.Wait();
            }
            return fila;
        }

        /// <summary>
        /// The windows' thread starts before any test makes a window.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void IniciarJanelas()
        {
            // Reading Fila forces the class's static initializer, which runs IniciarFila and
            // starts the windows' thread. The value itself is not used.
            GC.KeepAlive(Fila);
        }

        /// <summary>
        /// Runs on the windows' thread and waits for it; an error is thrown here.
        /// </summary>
        internal static void NaJanela(Action acao)
        {
            // Written on the windows' thread and read here only after feito has been set. The read
            // therefore sees the action's outcome.
            Exception erro = null;
            using (ManualResetEventSlim feito = new ManualResetEventSlim())
            {
                // Queued behind whatever is already in Fila. The wrapper sets feito whether acao
                // returned or threw, so the wait below always ends once the action has run.
                Fila.Add(() =>
                {
                    // Catching everything keeps the windows' thread's loop alive after a failed
                    // action, including a failed xUnit assertion. The exception is handed back to
                    // the caller instead.
                    try { acao(); }
                    catch (Exception ex) { erro = ex; }
                    feito.Set();
                });
                // The caller's thread blocks here for the whole action, which for a walk lasts
                // until OpenForm returns. acao must not, in turn, wait for work on the caller's
                // thread.
                feito.Wait();
            }
            // Capture(...).Throw rethrows the same exception object with its original stack trace.
            // A failure inside acao is reported where it happened and still fails the test that
            // called NaJanela.
            if (erro != null) ExceptionDispatchInfo.Capture(erro).Throw();
        }

        /// <summary>
        /// Opens the flow and walks it on the windows' thread; a step that does not move on within
        /// the time limit ends the walk.
        /// </summary>
        private static Caminho Caminhar(string fluxo, DicionarioApolo adicionais = null, Action<Control> preencher = null, bool sim = false)
        {
            Caminho caminho = null;
            // The whole walk runs on the windows' thread, fill callbacks included. An exception
            // from OpenForm reaches the test through NaJanela, while one from a fill becomes an
            // entry in Mensagens. The result comes back through the captured variable.
            NaJanela(() => caminho = CaminharNaTela(fluxo, adicionais, preencher, sim));
            return caminho;
        }

        /// <summary>
        /// Tick can fire only while OpenForm keeps a message loop running, because the timer is
        /// stopped once OpenForm returns. Each tick does at most one thing and returns. In order,
        /// it closes one message box or extra window; ends the walk when no wizard is left or time
        /// is up; records a new step; posts that step's fill once; waits for the fill; otherwise
        /// clicks Finalizar. A step that has not moved after nine clicks gets the wizard closed.
        /// </summary>
        private static Caminho CaminharNaTela(string fluxo, DicionarioApolo adicionais, Action<Control> preencher, bool sim)
        {
            // Naming ExemploFluxo makes the runtime load the assembly that declares it before
            // OpenForm runs. The call has no other effect.
            GC.KeepAlive(typeof(ExemploFluxo));
            Caminho caminho = new Caminho { Sim = sim };
            // The wizard's current step object as of the last tick. It is compared by reference to
            // notice that the wizard has moved to another step.
            object passoAtual = null;
            // preenchido is false from a new step until that step's fill is posted. preenchendo is
            // true while the posted fill is running, and keeps later ticks away from the finish
            // button.
            bool preenchendo = false, preenchido = true;
            // parado counts the finish clicks made on the current step and is reset on each new
            // step. tiques counts every tick of the walk, whatever the tick did.
            int parado = 0, tiques = 0;
            // Fully qualified because System.Threading also declares a Timer. This one raises Tick
            // on the thread running the message loop, every 250 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 250 };
            timer.Tick += (s, e) =>
            {
                // Counted before anything else, so ticks spent closing message boxes or windows
                // also count toward the 240-tick limit below.
                tiques++;
                // ToList takes a snapshot first, because closing a form removes it from
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are told apart by the name of their form type. The noted text
                    // comes from the form's private msgbox_text field when the type declares one,
                    // and from the form's title otherwise.
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo texto = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        caminho.Mensagens.Add(texto == null ? form.Text : (string)texto.GetValue(form));
                        // Button text is compared with its & mnemonic markers removed, so a button
                        // labelled "&Yes" matches "Yes".
                        Button yes = Todos(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                        // Yes is pressed only when the walk asked for it. Any other box, and a box
                        // with no Yes button, is simply closed. Returning after one form lets the
                        // next tick work from a fresh list, which a click may have changed.
                        if (caminho.Sim && yes != null) yes.PerformClick();
                        else form.Close();
                        return;
                    }
                    // Wizard forms are skipped and the loop goes on. The first other form in
                    // OpenForms order is the one noted and closed on this tick.
                    if (!(form is WizardBaseForm))
                    {
                        // A window the step opens (a report): noted and closed.
                        caminho.Janelas.Add(form.Text);
                        form.Close();
                        return;
                    }
                }
                // Only the first open wizard is driven. Its step and buttons decide the rest of
                // this tick.
                WizardBaseForm wizard = Application.OpenForms.OfType<WizardBaseForm>().FirstOrDefault();
                // 240 ticks of 250 ms give about one minute for the whole walk. Closing every open
                // form ends the wizard's loop so OpenForm can return. When nothing is open, the
                // ForEach does nothing and later ticks come back here until OpenForm returns.
                if (wizard == null || tiques > 240)
                {
                    Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                    return;
                }
                // Flow.Current is the step the wizard is showing now. Its type differs from step
                // to step, hence the reflection below.
                object passo = wizard.Flow.Current;
                PropertyInfo tela = passo.GetType().GetProperty("FlowControl");
                // A step without a FlowControl property is neither recorded nor advanced. A walk
                // stuck on such a step only ends at the tick limit.
                if (tela == null) return;
                Control controle = (Control)tela.GetValue(passo);
                // A step seen for the first time is recorded by its control's type name and left
                // alone for this tick. This gives it one full interval to show before anything is
                // typed into it.
                if (passo != passoAtual)
                {
                    passoAtual = passo;
                    parado = 0;
                    caminho.Passos.Add(controle.GetType().Name);
                    preenchido = false;
                    return;
                }
                // Runs once per step, on the first tick after the step was recorded.
                if (!preenchido)
                {
                    // A tick after the step was shown, and through the message queue, so that a
                    // message box the step opens runs its own loop.
                    preenchido = preenchendo = true;
                    // BeginInvoke posts to the wizard's thread, which is this same thread, so the
                    // fill runs from the message loop after this handler returns. While the fill
                    // runs, a box it opens spins its own loop. Later ticks still close that box at
                    // the top of the handler, then stop at the preenchendo check.
                    wizard.BeginInvoke((Action)(() =>
                    {
                        // A fill's exception, such as a failed Assert or a control that Single did
                        // not find, is recorded as a message rather than thrown. Tests that
                        // compare Mensagens whole then fail showing its text.
                        try { Preencher(controle, preencher); }
                        catch (Exception ex) { caminho.Mensagens.Add("Erro no teste: " + ex.Message); }
                        finally { preenchendo = false; }
                    }));
                    return;
                }
                // Nothing is clicked until the fill has finished, however many ticks it takes.
                if (preenchendo) return;
                // parado is compared before it is incremented. Values 0 to 8 let the click
                // through, so nine clicks are made. On the tenth tick with the same step, about
                // 2.5 s after the fill, the wizard is closed and the walk ends.
                if (parado++ > 8)
                {
                    wizard.Close();
                    return;
                }
                // btnFinalizar is a private field of WizardBaseForm, read by reflection, so the
                // walk presses the same button a user would.
                Button finalizar = (Button)typeof(WizardBaseForm).GetField("btnFinalizar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                // A Tag of "1" at click time sets Finalizado. Nothing in the handler sets it back;
                // only the check after OpenForm can clear it.
                if ((string)finalizar.Tag == "1") caminho.Finalizado = true;
                // Posted rather than clicked here. The click, and any dialog it opens, then run
                // from the message loop after this handler has returned, not nested inside it.
                wizard.BeginInvoke((Action)finalizar.PerformClick);
            };
            timer.Start();
            try
            {
                // The connection string, the flow's key and the extra values go in as the host
                // sends them. "1VC" is the Cod_lotacao that the rows seeded by these tests use.
                // adicionais defaults to an empty DicionarioApolo, so flows with no extras still
                // get a dictionary.
                new App().OpenForm(Conexao, fluxo, 1, "1VC", adicionais ?? new DicionarioApolo());
            }
            finally
            {
                // Stopped even when OpenForm throws. No tick of this walk then fires on the shared
                // windows' thread during a later walk.
                timer.Stop();
            }
            // Finalizado was set before the last click; the wizard must then have closed itself.
            caminho.Finalizado &= !Application.OpenForms.OfType<WizardBaseForm>().Any();
            return caminho;
        }

        /// <summary>
        /// Runs the test's callback first, then presses the first search button, then selects the
        /// first row of each grid that has rows but no selection. A row the callback selected is
        /// therefore kept. A grid that only the search filled gets its first row, as a user's first
        /// choice would.
        /// </summary>
        private static void Preencher(Control controle, Action<Control> preencher)
        {
            (preencher ?? (c => { }))(controle);
            // Looked for after the callback, so a button the callback enabled or renamed is taken
            // into account. A step without any such button is left as the callback left it.
            Button pesquisa = Todos(controle).OfType<Button>().FirstOrDefault(b => Pesquisas.Any(p => b.Text.StartsWith(p)));
            if (pesquisa != null) pesquisa.PerformClick();
            // The filter is read lazily, after the search click has refreshed the grids. A grid
            // that already has a selected row, whether set by the screen or by the callback, is
            // left alone.
            foreach (DataGridView grade in Todos(controle).OfType<DataGridView>().Where(g => g.Rows.Count > 0 && g.SelectedRows.Count == 0))
            {
                // CurrentCell must be a visible cell, so the first visible one is taken. First
                // throws when the row has none, and the fill then records that as a message.
                grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Selected is set as well, because making a cell current selects the whole row
                // only in the full-row selection modes.
                grade.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Opens a new connection per call, with the tests' own connection string, and runs the
        /// whole batch. ExecuteScalar returns the first column of the first row of the first result
        /// set. That is null for a batch of DELETE and INSERT statements or a query with no row,
        /// and DBNull.Value for a NULL column. The boxed value keeps the column's type, so tests
        /// use Convert.ToInt32 or a (byte) where the types would differ.
        /// </summary>
        internal static object Executar(string sql, object valor = null)
        {
            using (SqlConnection cnx = new SqlConnection(DadosTests.Conexao))
            {
                cnx.Open();
                SqlCommand comando = new SqlCommand(sql, cnx);
                // The only parameter is @valor, and it is added only for a non-null value.
                // AddWithValue takes the SQL type from the CLR value: a byte[] goes in as
                // varbinary, an int as int and a string as nvarchar.
                if (valor != null) comando.Parameters.AddWithValue("@valor", valor);
                return comando.ExecuteScalar();
            }
        }

        /// <summary>
        /// Finds the one control of type T with that Name anywhere under tela. Single throws when
        /// there are none or several.
        /// </summary>
        internal static T Controle<T>(Control tela, string nome) where T : Control
        {
            return Todos(tela).OfType<T>().Single(c => c.Name == nome);
        }

        /// <summary>
        /// The row the user clicks: made current and selected.
        /// </summary>
        internal static void Selecionar(DataGridView grade, Func<DataGridViewRow, bool> linha)
        {
            // Exactly one row must match, or Single throws. The first visible cell is made current
            // before the row is marked selected, so any selection that moving the current cell
            // changes ends on the chosen row.
            DataGridViewRow escolhida = grade.Rows.Cast<DataGridViewRow>().Single(linha);
            grade.CurrentCell = escolhida.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            escolhida.Selected = true;
        }

        internal static IEnumerable<Control> Todos(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                yield return filho;
                foreach (Control neto in Todos(filho)) yield return neto;
            }
        }

        /// <summary>
        /// With no callback, the example flow is moved only by Preencher's defaults and the finish
        /// clicks. Its first screen shows again as the third step, and Finalizado confirms that the
        /// last click closed the wizard.
        /// </summary>
        [Fact]
        public void ExemploPassaPelasTresTelasEFecha()
        {
            Caminho caminho = Caminhar("ExemploFluxo");
            Assert.Equal(new[] { "UCExemploFluxo1", "UCExemploFluxo2", "UCExemploFluxo1" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
        }

        /// <summary>
        /// Each case pairs a flow key with the only screen that flow shows. With default filling,
        /// the walk must leave the wizard through the finish button without a single message box.
        /// </summary>
        [Theory]
        [InlineData("IndiceCorrecaoMonetariaFluxo", "IndiceCorrecaoMonetaria")]
        [InlineData("DistribuicaoMandado", "ListaMandados")]
        [InlineData("CadastroEscaninhoCaller", "CadastroEscaninho")]
        [InlineData("EscaninhoFluxo", "DocEscaninho2")]
        [InlineData("ProcessoEscaninho", "EscaninhoProcesso")]
        [InlineData("MacoArquivamentoCaller", "LocalizacaoMaco")]
        [InlineData("BensApreendidosEtiquetaFluxo", "Etiqueta")]
        [InlineData("BensApreendidosRelatoriosFluxo", "RelatorioBensApreendidos")]
        [InlineData("AssinadorFluxoAssinantes", "AssinadorFluxoAssinantes")]
        public void FluxoDeUmaTelaFinalizaSemErro(string fluxo, string tela)
        {
            Caminho caminho = Caminhar(fluxo);
            Assert.Equal(new[] { tela }, caminho.Passos);
            // new string[0] compares as an empty sequence, so any message box at all fails the
            // case and shows its text.
            Assert.Equal(new string[0], caminho.Mensagens);
            Assert.True(caminho.Finalizado);
        }

        [Fact]
        public void MandadosSelecionadosDistribuidosAoOficial()
        {
            // Cleared before seeding, so rows left by an earlier failed run do not collide with
            // the inserts. The same statements run again in finally.
            const string limpar = "DELETE FROM Distribuicoes_oj WHERE Cod_tipo_oficial = 990601; DELETE FROM Distribuicoes_oj_cont WHERE Cod_tipo_oficial = 990601; DELETE FROM Andamento WHERE Protocolo = 990601;"
                + " DELETE FROM Mandados WHERE Numero_mandado IN (990601, 990602, 990603); DELETE FROM Processo WHERE Protocolo = 990601;"
                + " DELETE FROM Grupos_de_oficiais WHERE Cod_tipo_oficial = 990601; DELETE FROM Oficial_de_Justica WHERE Cod_oficial_justica IN (990601, 990604);";
            // The second warrant has no officer type, so it is not distributed; each distribution row goes in with the Sequencia the mapping sends (0).
            // Two officers are eligible for the first warrant drawn; the third is on call (plantão), so it goes to the first of them in code order with no draw.
            Executar(limpar + Banco.Processo(990601)
                + " SET IDENTITY_INSERT Oficial_de_Justica ON; INSERT INTO Oficial_de_Justica (Cod_oficial_justica, Nome_oficial_justica, Ativo) VALUES (990601, 'Oficial de teste', 1), (990604, 'Oficial de teste 2', 1); SET IDENTITY_INSERT Oficial_de_Justica OFF;"
                + " INSERT INTO Grupos_de_oficiais (Cod_tipo_oficial, Cod_oficial_justica, Data_inclusao) VALUES (990601, 990601, GETDATE()), (990601, 990604, GETDATE());"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_lotacao, Data_inclusao, Cod_tipo_oficial, Plantao)"
                + " VALUES (990601, 990601, '1VC', GETDATE(), 990601, 0), (990602, 990601, '1VC', GETDATE(), NULL, 0), (990603, 990601, '1VC', GETDATE(), 990601, 1); SET IDENTITY_INSERT Mandados OFF");
            try
            {
                Caminho caminho = Caminhar("DistribuicaoMandado", null, tela =>
                {
                    // The screen must hold exactly one grid, or Single throws and the fill records
                    // an error instead of distributing.
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    // Every grid row is set selected or not by its warrant number, so only the
                    // three seeded warrants are chosen whatever the screen had selected. The (int)
                    // cast needs the cell to hold a boxed int.
                    foreach (DataGridViewRow linha in grade.Rows)
                        linha.Selected = new[] { 990601, 990602, 990603 }.Contains((int)linha.Cells["Numero_mandado"].Value);
                    // Distribuir runs inside the fill. The summary box it opens is closed by the
                    // timer's next tick and becomes the only message.
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Distribuir").PerformClick();
                });
                // Two of the three selected warrants count. 990602 has no officer type and is left
                // out.
                Assert.Equal(new[] { "2 mandado(s) distribuído(s)." }, caminho.Mensagens);
                // Both typed warrants got one of the two seeded officers and a distribution date.
                Assert.Equal(2, Executar("SELECT COUNT(*) FROM Mandados WHERE Numero_mandado IN (990601, 990603) AND Cod_oficial_justica IN (990601, 990604) AND Data_distribuicao IS NOT NULL"));
                // One distribution row per distributed warrant, across both officers.
                Assert.Equal(2, Executar("SELECT COUNT(*) FROM Distribuicoes_oj WHERE Cod_oficial_justica IN (990601, 990604)"));
                // The LIKE pattern also matches 'Oficial de teste 2', because that name contains
                // 'Oficial de teste'. This therefore counts one movement of type 87 per
                // distributed warrant, whichever officer got it.
                Assert.Equal(2, Executar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 990601 AND Cod_tipo_andamento = 87 AND Descricao_ocorrencia LIKE '%Oficial: Oficial de teste%'"));
                // The on-call warrant went to 990601, the lower of the two officer codes.
                Assert.Equal(990601, Executar("SELECT Cod_oficial_justica FROM Mandados WHERE Numero_mandado = 990603"));
                // That warrant's movement names the first officer and ends with the warrant's
                // number.
                Assert.Equal(1, Executar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 990601 AND Descricao_ocorrencia LIKE '%Oficial: Oficial de teste, % Nr: 990603'"));
            }
            finally
            {
                // Runs whether the walk or an assertion failed, so the next run starts from the
                // same state.
                Executar(limpar);
            }
        }

        [Fact]
        public void MandadoDoOficialAusenteFicaSemDistribuir()
        {
            const string limpar = "DELETE FROM Distribuicoes_oj WHERE Cod_tipo_oficial = 990605; DELETE FROM Distribuicoes_oj_cont WHERE Cod_tipo_oficial = 990605; DELETE FROM Andamento WHERE Protocolo = 990605;"
                + " DELETE FROM Mandados WHERE Numero_mandado = 990605; DELETE FROM Processo WHERE Protocolo = 990605; DELETE FROM Grupos_de_oficiais WHERE Cod_tipo_oficial = 990605;"
                + " DELETE FROM Ausencias_de_oficiais WHERE Cod_oficial_justica = 990605; DELETE FROM Tipo_de_ausencia_of WHERE Cod_tipo_ausencia = 990605; DELETE FROM Oficial_de_Justica WHERE Cod_oficial_justica = 990605;";
            // The only officer of the warrant's type is on leave today, so no round can give it to anyone.
            Executar(limpar + Banco.Processo(990605)
                + " SET IDENTITY_INSERT Oficial_de_Justica ON; INSERT INTO Oficial_de_Justica (Cod_oficial_justica, Nome_oficial_justica, Ativo) VALUES (990605, 'Oficial de teste', 1); SET IDENTITY_INSERT Oficial_de_Justica OFF;"
                + " INSERT INTO Grupos_de_oficiais (Cod_tipo_oficial, Cod_oficial_justica, Data_inclusao) VALUES (990605, 990605, GETDATE());"
                + " SET IDENTITY_INSERT Tipo_de_ausencia_of ON; INSERT INTO Tipo_de_ausencia_of (Cod_tipo_ausencia, Tipo_ausencia, Recebe_processo) VALUES (990605, 'Férias', 0); SET IDENTITY_INSERT Tipo_de_ausencia_of OFF;"
                + " INSERT INTO Ausencias_de_oficiais (Cod_oficial_justica, Cod_tipo_ausencia, Data_inicial, Data_final, Data_inicial_real) VALUES (990605, 990605, DATEADD(day, -1, GETDATE()), DATEADD(day, 1, GETDATE()), DATEADD(day, -1, GETDATE()));"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_lotacao, Data_inclusao, Cod_tipo_oficial, Plantao) VALUES (990605, 990605, '1VC', GETDATE(), 990605, 0); SET IDENTITY_INSERT Mandados OFF");
            // The absence runs from a day before to a day after the current time, built with
            // DATEADD on GETDATE, so the officer is absent on whatever day the test runs. Its type
            // has Recebe_processo 0.
            try
            {
                Caminho caminho = Caminhar("DistribuicaoMandado", null, tela =>
                {
                    // One grid, and only warrant 990605 selected, as in the test above.
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    foreach (DataGridViewRow linha in grade.Rows)
                        linha.Selected = (int)linha.Cells["Numero_mandado"].Value == 990605;
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Distribuir").PerformClick();
                });
                // The distribution still reports its count, zero here.
                Assert.Equal(new[] { "0 mandado(s) distribuído(s)." }, caminho.Mensagens);
                // The warrant is left with no officer.
                Assert.Equal(0, Executar("SELECT COUNT(*) FROM Mandados WHERE Numero_mandado = 990605 AND Cod_oficial_justica IS NOT NULL"));
                // No movement was written on the case.
                Assert.Equal(0, Executar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 990605"));
            }
            finally
            {
                Executar(limpar);
            }
        }

        [Fact]
        public void OficialDePlantaoPuladoNaRodadaDaCapitalFicaAnotado()
        {
            const string limpar = "DELETE FROM Distribuicoes_oj WHERE Cod_tipo_oficial = 990609; DELETE FROM Distribuicoes_oj_cont WHERE Cod_tipo_oficial = 990609; DELETE FROM Andamento WHERE Protocolo = 990609;"
                + " DELETE FROM Mandados WHERE Numero_mandado = 990609; DELETE FROM Processo WHERE Protocolo = 990609; DELETE FROM Grupos_de_oficiais WHERE Cod_tipo_oficial = 990609;"
                + " DELETE FROM Oficiais_de_plantao WHERE Cod_oficial_justica = 990610; DELETE FROM Oficial_de_Justica WHERE Cod_oficial_justica IN (990609, 990610);";
            // In a capital forum the first officer has already had a warrant in round 1 and the other is on call today, so round 1 closes noting the on-call officer as skipped.
            Executar(limpar + Banco.Processo(990609)
                + " SET IDENTITY_INSERT Oficial_de_Justica ON; INSERT INTO Oficial_de_Justica (Cod_oficial_justica, Nome_oficial_justica, Ativo) VALUES (990609, 'Oficial de teste', 1), (990610, 'Oficial de plantão', 1); SET IDENTITY_INSERT Oficial_de_Justica OFF;"
                + " INSERT INTO Grupos_de_oficiais (Cod_tipo_oficial, Cod_oficial_justica, Data_inclusao) VALUES (990609, 990609, GETDATE()), (990609, 990610, GETDATE());"
                + " INSERT INTO Oficiais_de_plantao (Data_plantao, Cod_oficial_justica) VALUES (CAST(GETDATE() AS date), 990610);"
                + " INSERT INTO Distribuicoes_oj (Sequencia, Cod_tipo_feito, Cod_tipo_processo, Cod_outros_fatores_oj, Cod_jg_oj, Cod_tipo_oficial, Rodada, Cod_oficial_justica, Cod_operacao) VALUES (0, 9, 0, 0, 1, 990609, 1, 990609, 1);"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_lotacao, Data_inclusao, Cod_tipo_oficial, Plantao) VALUES (990609, 990609, '1VC', GETDATE(), 990609, 0); SET IDENTITY_INSERT Mandados OFF");
            // ApoloApp.CodigoComarca is static session state shared by every test. This first
            // reading is what finally restores if the walk fails before the fill runs.
            int comarca = TALNOBEX.Apolo.ApoloApp.CodigoComarca;
            try
            {
                Caminho caminho = Caminhar("DistribuicaoMandado", null, tela =>
                {
                    // Read again on the windows' thread right before the change. finally then
                    // restores the value in force once the flow had opened.
                    comarca = TALNOBEX.Apolo.ApoloApp.CodigoComarca;
                    // Set inside the fill, after the flow has opened and before Distribuir, so the
                    // distribution runs with comarca 41.
                    TALNOBEX.Apolo.ApoloApp.CodigoComarca = 41;
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    foreach (DataGridViewRow linha in grade.Rows)
                        linha.Selected = (int)linha.Cells["Numero_mandado"].Value == 990609;
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Distribuir").PerformClick();
                });
                // The one warrant is distributed, and the next check shows it went to the officer
                // who already had round 1.
                Assert.Equal(new[] { "1 mandado(s) distribuído(s)." }, caminho.Mensagens);
                Assert.Equal(990609, Executar("SELECT Cod_oficial_justica FROM Mandados WHERE Numero_mandado = 990609"));
                // Besides the new warrant's own row, round 1 gets a row for the on-call officer
                // 990610 with Cod_operacao 10 and Cod_tipo_ausencia -10.
                Assert.Equal(1, Executar("SELECT COUNT(*) FROM Distribuicoes_oj WHERE Cod_oficial_justica = 990610 AND Rodada = 1 AND Cod_operacao = 10 AND Cod_tipo_ausencia = -10"));
            }
            finally
            {
                // The static is restored before cleanup, so later tests see the comarca as it was.
                TALNOBEX.Apolo.ApoloApp.CodigoComarca = comarca;
                Executar(limpar);
            }
        }

        [Fact]
        public void MandadoDistribuidoAoOficialDoCreditoDeCompensacao()
        {
            const string limpar = "DELETE FROM Distribuicoes_oj WHERE Cod_tipo_oficial = 990607; DELETE FROM Distribuicoes_oj_comp WHERE Cod_tipo_oficial = 990607; DELETE FROM Andamento WHERE Protocolo = 990607;"
                + " DELETE FROM Mandados WHERE Numero_mandado = 990607; DELETE FROM Processo WHERE Protocolo = 990607; DELETE FROM Grupos_de_oficiais WHERE Cod_tipo_oficial = 990607;"
                + " DELETE FROM Oficial_de_Justica WHERE Cod_oficial_justica IN (990607, 990608);";
            // Of the two officers of the type, the second has a pending credit for the warrant's keys (feito 9, no group or region, JG 1).
            Executar(limpar + Banco.Processo(990607)
                + " SET IDENTITY_INSERT Oficial_de_Justica ON; INSERT INTO Oficial_de_Justica (Cod_oficial_justica, Nome_oficial_justica, Ativo) VALUES (990607, 'Oficial de teste', 1), (990608, 'Oficial do crédito', 1); SET IDENTITY_INSERT Oficial_de_Justica OFF;"
                + " INSERT INTO Grupos_de_oficiais (Cod_tipo_oficial, Cod_oficial_justica, Data_inclusao) VALUES (990607, 990607, GETDATE()), (990607, 990608, GETDATE());"
                + " INSERT INTO Distribuicoes_oj_comp (Cod_oficial_justica, Utilizado, Cod_tipo_feito, Cod_tipo_processo, Cod_outros_fatores_oj, Cod_jg_oj, Cod_tipo_oficial, D_C) VALUES (990608, 0, 9, 0, 0, 1, 990607, 'C');"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_lotacao, Data_inclusao, Cod_tipo_oficial, Plantao) VALUES (990607, 990607, '1VC', GETDATE(), 990607, 0); SET IDENTITY_INSERT Mandados OFF");
            try
            {
                Caminho caminho = Caminhar("DistribuicaoMandado", null, tela =>
                {
                    // One grid, and only warrant 990607 selected.
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    foreach (DataGridViewRow linha in grade.Rows)
                        linha.Selected = (int)linha.Cells["Numero_mandado"].Value == 990607;
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Distribuir").PerformClick();
                });
                // One warrant distributed.
                Assert.Equal(new[] { "1 mandado(s) distribuído(s)." }, caminho.Mensagens);
                // The warrant went to 990608, the officer holding the credit, and not to the other
                // officer of the type.
                Assert.Equal(990608, Executar("SELECT Cod_oficial_justica FROM Mandados WHERE Numero_mandado = 990607"));
                // The distribution row is marked as a compensation and points, through
                // Seq_credito, at the credit row. That row is now marked used. limpar clears
                // Distribuicoes_oj_comp, so the next run seeds a fresh unused credit.
                Assert.Equal(1, Executar("SELECT COUNT(*) FROM Distribuicoes_oj d JOIN Distribuicoes_oj_comp c ON c.Seq_dc = d.Seq_credito WHERE d.Numero_mandado = 990607 AND d.Compensacao = 1 AND c.Utilizado = 1"));
                // The pattern fixes how the movement text begins: the credit officer's name, then
                // a comma.
                Assert.Equal(1, Executar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 990607 AND Descricao_ocorrencia LIKE 'Distribuído para Oficial: Oficial do crédito, %'"));
            }
            finally
            {
                // Cleanup runs whatever the assertions found.
                Executar(limpar);
            }
        }

        [Fact]
        public void MandadoDistribuidoComARegiaoDoMandadoQuandoARegiaoInflui()
        {
            const string limpar = "DELETE FROM Distribuicoes_oj WHERE Cod_tipo_oficial = 990641; DELETE FROM Distribuicoes_oj_cont WHERE Cod_tipo_oficial = 990641; DELETE FROM Andamento WHERE Protocolo = 990641;"
                + " DELETE FROM Mandados WHERE Numero_mandado = 990641; DELETE FROM Processo WHERE Protocolo = 990641; DELETE FROM Grupos_de_oficiais WHERE Cod_tipo_oficial = 990641;"
                + " DELETE FROM Oficial_de_Justica WHERE Cod_oficial_justica = 990641;";
            // With the region parameter on, the warrant of officer type 990641 and region 990642 is keyed by region 990642.
            object regiaoInflui = Executar("SELECT OF_Influi_distrib_oj FROM Parametros");
            // The warrant carries region 990642 in Cod_outros_fatores_oj. The parameter is
            // switched on in the last statement, after the other rows are in.
            Executar(limpar + Banco.Processo(990641)
                + " SET IDENTITY_INSERT Oficial_de_Justica ON; INSERT INTO Oficial_de_Justica (Cod_oficial_justica, Nome_oficial_justica, Ativo) VALUES (990641, 'Oficial de teste', 1); SET IDENTITY_INSERT Oficial_de_Justica OFF;"
                + " INSERT INTO Grupos_de_oficiais (Cod_tipo_oficial, Cod_oficial_justica, Data_inclusao) VALUES (990641, 990641, GETDATE());"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_lotacao, Data_inclusao, Cod_tipo_oficial, Cod_outros_fatores_oj, Plantao) VALUES (990641, 990641, '1VC', GETDATE(), 990641, 990642, 0); SET IDENTITY_INSERT Mandados OFF;"
                + " UPDATE Parametros SET OF_Influi_distrib_oj = 1");
            try
            {
                Caminho caminho = Caminhar("DistribuicaoMandado", null, tela =>
                {
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    foreach (DataGridViewRow linha in grade.Rows)
                        linha.Selected = (int)linha.Cells["Numero_mandado"].Value == 990641;
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Distribuir").PerformClick();
                });
                Assert.Equal(new[] { "1 mandado(s) distribuído(s)." }, caminho.Mensagens);
                // The distribution row takes the warrant's region, 990642, as its
                // Cod_outros_fatores_oj.
                Assert.Equal(990642, Executar("SELECT Cod_outros_fatores_oj FROM Distribuicoes_oj WHERE Numero_mandado = 990641"));
            }
            finally
            {
                // Restored before cleanup, so the parameter is back even when an assertion failed.
                Executar("UPDATE Parametros SET OF_Influi_distrib_oj = @valor", regiaoInflui);
                Executar(limpar);
            }
        }

        [Fact]
        public void LocalizacaoDoMacoAlteradaNaGradeEMacoRepetidoRecusado()
        {
            const string limpar = "DELETE FROM Macos WHERE Cod_lotacao = '1VC' AND Maco_arquivamento IN ('M990621', 'M990622');";
            // Only M990621 exists before the walk; M990622 is meant to be created by it.
            Executar(limpar + " INSERT INTO Macos (Cod_lotacao, Maco_arquivamento, Localizacao, Fechado) VALUES ('1VC', 'M990621', 'Estante 1', 0)");
            try
            {
                Caminho caminho = Caminhar("MacoArquivamentoCaller", null, tela =>
                {
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    // The seeded maço's row, found by its code; Single requires exactly one such
                    // row.
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(l => (string)l.Cells["Maco_arquivamento"].Value == "M990621");
                    // The current cell moves to that row's Localizacao column, the cell the edit
                    // below changes.
                    grade.CurrentCell = linha.Cells["Localizacao"];
                    // BeginEdit(true) starts editing with the text selected, and returns false
                    // when the cell cannot be edited. In that case nothing is typed and the check
                    // on "Estante 2" fails.
                    if (grade.BeginEdit(true))
                    {
                        grade.EditingControl.Text = "Estante 2";
                        // EndEdit commits the editing control's text into the cell, and "Salvar
                        // alterações" then writes the change.
                        grade.EndEdit();
                    }
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Salvar alterações").PerformClick();
                    TextBox[] campos = Todos(tela).OfType<TextBox>().Where(t => !(t.Parent is DataGridView)).ToArray();
                    // Both codes are included in turn. M990621 is already in use and is refused;
                    // M990622 is new and goes in with "Estante 3".
                    foreach (string maco in new[] { "M990621", "M990622" })
                    {
                        campos[0].Text = maco;
                        campos[1].Text = "Estante 3";
                        Todos(tela).OfType<Button>().Single(b => b.Text == "Incluir").PerformClick();
                    }
                });
                // One box for the saved edit, then one error for the repeated key. The successful
                // inclusion shows no box.
                Assert.Equal(new[] { "Alterações gravadas.", "Cannot add an entity with a key that is already in use." }, caminho.Mensagens);
                // The edit made in the grid reached the database.
                Assert.Equal("Estante 2", Executar("SELECT Localizacao FROM Macos WHERE Cod_lotacao = '1VC' AND Maco_arquivamento = 'M990621'"));
                // The second inclusion was written despite the first one's error.
                Assert.Equal("Estante 3", Executar("SELECT Localizacao FROM Macos WHERE Cod_lotacao = '1VC' AND Maco_arquivamento = 'M990622'"));
            }
            finally
            {
                // Removes both maços whatever happened.
                Executar(limpar);
            }
        }

        [Fact]
        public void ConfigurarExpedicaoGravaAoFinalizar()
        {
            Caminho caminho = Caminhar("ConfigurarExpedicao");
            Assert.Equal(new[] { "ConfigExpedicao" }, caminho.Passos);
            // Contains rather than Equal, so other boxes shown along the way do not fail the test.
            Assert.Contains("Configuração gravada com sucesso.", caminho.Mensagens);
            Assert.True(caminho.Finalizado);
        }

        [Fact]
        public void LocalizacaoDoBemGravadaPeloCodigo()
        {
            // Deletes first, so an earlier run's rows do not block the inserts. The item starts
            // with location 'DEPOSITO'.
            Executar("DELETE FROM BensApreendidosMovimentoItem WHERE BensApreendidosMovimentoItemID = 990301; DELETE FROM BensApreendidosMovimento WHERE BensApreendidosMovimentoID = 990301; DELETE FROM BensApreendidosItem WHERE BensApreendidosItemID = 990301;"
                + " INSERT INTO BensApreendidosItem (BensApreendidosItemID, Descricao, Quantidade, Codigo, Localizacao) VALUES (990301, 'Bicicleta', 1, 990301, 'DEPOSITO');"
                + " INSERT INTO BensApreendidosMovimento (BensApreendidosMovimentoID, NumeroOficio, Destinatario) VALUES (990301, '1/2020', 'Delegacia');"
                + " INSERT INTO BensApreendidosMovimentoItem (BensApreendidosMovimentoItemID, BensApreendidosMovimentoID, BensApreendidosItemID) VALUES (990301, 990301, 990301)");
            Caminho caminho = Caminhar("BensApreendidosLocalizacaoBemFluxo", null, tela =>
            {
                TextBox[] campos = Todos(tela).OfType<TextBox>().ToArray();
                campos[0].Text = "990301";
                campos[1].Text = "Sala 2, armário 3";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Salvar").PerformClick();
            });
            Assert.Equal(new[] { "LocalizacaoBem" }, caminho.Passos);
            // Only the save box appears.
            Assert.Equal(new[] { "Localização gravada." }, caminho.Mensagens);
            Assert.True(caminho.Finalizado);
            // The location typed in mixed case is read back in capitals, as the program stores it.
            Assert.Equal("SALA 2, ARMÁRIO 3", Executar("SELECT Localizacao FROM BensApreendidosItem WHERE BensApreendidosItemID = 990301"));
        }

        [Fact]
        public void EtiquetaDoBemVaiParaAImpressoraParametrizada()
        {
            const string limpar = "DELETE FROM BensApreendidosParametrizacao WHERE NomeImpressora = 'ETIQUETAS-990302'; DELETE FROM BensApreendidosMovimentoItem WHERE BensApreendidosMovimentoItemID = 990302; DELETE FROM BensApreendidosMovimento WHERE BensApreendidosMovimentoID = 990302; DELETE FROM BensApreendidosItem WHERE BensApreendidosItemID = 990302;";
            Executar(limpar + " INSERT INTO BensApreendidosItem (BensApreendidosItemID, Descricao, Quantidade, Codigo) VALUES (990302, 'Celular', 1, 990302);"
                + " INSERT INTO BensApreendidosMovimento (BensApreendidosMovimentoID, NumeroOficio, Destinatario) VALUES (990302, '2/2020', 'Fulano de Tal');"
                + " INSERT INTO BensApreendidosMovimentoItem (BensApreendidosMovimentoItemID, BensApreendidosMovimentoID, BensApreendidosItemID) VALUES (990302, 990302, 990302);"
                + " INSERT INTO BensApreendidosParametrizacao (NomeImpressora) VALUES ('ETIQUETAS-990302')");
            // Taken before the walk and set a second back, so everything printed during the walk
            // falls after it.
            DateTime antes = DateTime.Now.AddSeconds(-1);
            try
            {
                Caminho caminho = Caminhar("BensApreendidosEtiquetaFluxo", null, tela =>
                {
                    // The code goes into the first text box. Adicionar puts the item on the list
                    // and Imprimir sends the list to the printer.
                    Todos(tela).OfType<TextBox>().First().Text = "990302";
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Adicionar").PerformClick();
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Imprimir").PerformClick();
                });
                // No box at all, printing included.
                Assert.Equal(new string[0], caminho.Mensagens);
                string nl = Environment.NewLine;
                // Expects the label's lines in order: the item's code, the recipient and the
                // item's description, each ended by Environment.NewLine, then one empty line. This
                // text must appear within what AppTests.Impressos returns for that printer from
                // antes on.
                Assert.Contains("990302" + nl + "Fulano de Tal" + nl + "Celular" + nl + nl, AppTests.Impressos(antes, "ETIQUETAS-990302"));
            }
            finally
            {
                Executar(limpar);
            }
        }

        [Fact]
        public void RelatorioDeBensApreendidosDeTodasAsLotacoesMostraOBem()
        {
            const string limpar = "DELETE FROM BensApreendidosMovimentoItem WHERE BensApreendidosMovimentoItemID = 992209; DELETE FROM BensApreendidosMovimento WHERE BensApreendidosMovimentoID = 992209;"
                + " DELETE FROM BensApreendidosItem WHERE BensApreendidosItemID = 992209; DELETE FROM BensApreendidosProcesso WHERE BensApreendidosProcessoID = 992209;";
            // All four rows go in with IDENTITY_INSERT and fixed IDs, so limpar can find them
            // again. The item is not forwarded (Encaminhado 0) and belongs to comarca 1.
            Executar(limpar + " SET IDENTITY_INSERT BensApreendidosProcesso ON; INSERT INTO BensApreendidosProcesso (BensApreendidosProcessoID, Protocolo, ComarcaID) VALUES (992209, 992209, 1); SET IDENTITY_INSERT BensApreendidosProcesso OFF;"
                + " SET IDENTITY_INSERT BensApreendidosItem ON; INSERT INTO BensApreendidosItem (BensApreendidosItemID, BensApreendidosProcessoID, Descricao, Quantidade, Encaminhado, Codigo, DataCadastro) VALUES (992209, 992209, 'Relogio', 1, 0, 992209, GETDATE()); SET IDENTITY_INSERT BensApreendidosItem OFF;"
                + " SET IDENTITY_INSERT BensApreendidosMovimento ON; INSERT INTO BensApreendidosMovimento (BensApreendidosMovimentoID, NumeroOficio, Destinatario) VALUES (992209, '992209/2020', 'FULANO'); SET IDENTITY_INSERT BensApreendidosMovimento OFF;"
                + " SET IDENTITY_INSERT BensApreendidosMovimentoItem ON; INSERT INTO BensApreendidosMovimentoItem (BensApreendidosMovimentoItemID, BensApreendidosMovimentoID, BensApreendidosItemID) VALUES (992209, 992209, 992209); SET IDENTITY_INSERT BensApreendidosMovimentoItem OFF");
            // Filled by the callback on the windows' thread and read only after NaJanela has
            // returned.
            List<string> codigos = new List<string>();
            try
            {
                Caminho caminho = Caminhar("BensApreendidosRelatoriosFluxo", null, tela =>
                {
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Pesquisar").PerformClick();
                    // The grid's DataSource is read as the report model's sequence, so the check
                    // sees the loaded rows and not how the grid shows them. Codigo is compared as
                    // a string.
                    codigos.AddRange(((IEnumerable<TALNOBEX.Apolo.Model.BensApreendidos.Relatorio.BensApreendidosRelatorio>)Todos(tela).OfType<DataGridView>().Single().DataSource).Select(b => b.Codigo));
                });
                Assert.Equal(new string[0], caminho.Mensagens);
                // Contains, because the report covers every lotação and may list other items.
                Assert.Contains("992209", codigos);
            }
            finally
            {
                Executar(limpar);
            }
        }

        [Fact]
        public void ProcessoEncerradoDosBensApreendidosAbreOResumo()
        {
            const string limpar = "DELETE FROM BensApreendidosMovimento WHERE BensApreendidosMovimentoID = 992210; DELETE FROM BensApreendidosProcesso WHERE BensApreendidosProcessoID = 992210; DELETE FROM Processo WHERE Protocolo = 992210;";
            // ProcessoDeTeste supplies the column list, and the case is closed by setting
            // Data_encerramento after it is inserted.
            Executar(limpar + ProcessoDeTeste + " VALUES (992210, '0992210-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0); UPDATE Processo SET Data_encerramento = '2020-03-01' WHERE Protocolo = 992210;"
                + " SET IDENTITY_INSERT BensApreendidosProcesso ON; INSERT INTO BensApreendidosProcesso (BensApreendidosProcessoID, Protocolo, ComarcaID, NumeroUnico, DataCadastro) VALUES (992210, 992210, 1, '0992210-00.2020.8.11.0001', GETDATE()); SET IDENTITY_INSERT BensApreendidosProcesso OFF;"
                + " SET IDENTITY_INSERT BensApreendidosMovimento ON; INSERT INTO BensApreendidosMovimento (BensApreendidosMovimentoID, BensApreendidosProcessoID, NumeroOficio, DataOficio, DataCadastro) VALUES (992210, 992210, '992210/2020', '2020-02-10', '2020-02-12'); SET IDENTITY_INSERT BensApreendidosMovimento OFF");
            // Written by the callback when the summary step is filled, which comes after the list
            // step.
            string oficio = null;
            try
            {
                Caminho caminho = Caminhar("BensApreendidosFluxo", null, tela =>
                {
                    // The summary shows the letter with its own date and the date it was registered.
                    if (tela.GetType().Name == "ProcessoResumo") oficio = Controle<TreeView>(tela, "tvOficio").Nodes[0].Nodes[0].Text;
                    // Every other screen is left to the defaults. On the list step, the case is
                    // filtered by its number and its row's view button is clicked.
                    if (tela.GetType().Name != "ProcessoListaBens") return;
                    Controle<MaskedTextBox>(tela, "txtFiltro").Text = "992210";
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Buscar").PerformClick();
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    // A button cell's click is raised by calling the grid's protected
                    // OnCellContentClick through reflection. The arguments are the column index of
                    // btnVisualizarProcesso and the index of the row whose first cell converts to
                    // 992210.
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[]
                        { new DataGridViewCellEventArgs(grade.Columns["btnVisualizarProcesso"].Index, grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == 992210).Index) });
                });
                // The summary opens as a second step of the same wizard.
                Assert.Equal(new[] { "ProcessoListaBens", "ProcessoResumo" }, caminho.Passos);
                Assert.Equal(new string[0], caminho.Mensagens);
                // StartsWith, because the node text goes on after the registration date. Both
                // seeded dates are shown day first.
                Assert.StartsWith("Ofício: 992210/2020 - Data Ofício: 10/02/2020 - Cadastrado em: 12/02/2020 - ", oficio);
            }
            finally
            {
                Executar(limpar);
            }
        }

        /// <summary>
        /// A PKCS#7 with the document inside, signed by a self-signed certificate with the e-CPF
        /// otherName (birth date 01/01/1980, CPF 000.000.001-91).
        /// </summary>
        private const string AnexoAssinado = "MIIGqgYJKoZIhvcNAQcCoIIGmzCCBpcCAQExDTALBglghkgBZQMEAgEwOAYJKoZIhvcNAQcBoCsEKSVQREYtMS40CiUgZG9jdW1lbnRvIGFzc2luYWRvIGRlIGV4ZW1wbG8KoIID1TCCA9EwggK5oAMCAQICFC/1zbL97y8k3EcvFGxyXIxx3kn2MA0GCSqGSIb3DQEBCwUAMEYxCzAJBgNVBAYTAkJSMRMwEQYDVQQKDApJQ1AtQnJhc2lsMSIwIAYDVQQDDBlGVUxBTk8gREUgVEFMOjAwMDAwMDAwMTkxMB4XDTI2MTIxMzEzMjE1NFoXDTM2MTIxMDEzMjE1NFowRjELMAkGA1UEBhMCQlIxEzARBgNVBAoMCklDUC1CcmFzaWwxIjAgBgNVBAMMGUZVTEFOTyBERSBUQUw6MDAwMDAwMDAxOTEwggEiMA0GCSqGSIb3DQEBAQUAA4IBDwAwggEKAoIBAQCS93ii50JcyrpO7t38P3EwvHIvKO+ah1xL+6R3SHziJUle8V9tyGakYq6Vf5jmBEZ4IGHcIXdb/4nPkh9+Y3BAL76WcjYCDbLSfpVmLuwjWL/Yo4Sr94XimZUsJAwWOdx15CM1IMFQnnbpdhnBDRawtEcXIy05EuitxhYWdgtBcWrZHGDE3uedNSz6t6673oWCg1yrADvNicGB0EWR21tmSyRR/CUJF5HSB2so3PAhq3OJqesjFELOzmSdJ2PJfXXVqkovi0OTwOAic6svmpEiy0g36Jkfru9+5XpVWWQUFoWyDV8F1Qd+XSsi5dPfGs03knB7wqmFM+gRC+1maxY7AgMBAAGjgbYwgbMwHQYDVR0OBBYEFPvblNs8Pdo6ToaFRC8maDlvN0+IMB8GA1UdIwQYMBaAFPvblNs8Pdo6ToaFRC8maDlvN0+IMA8GA1UdEwEB/wQFMAMBAf8wYAYDVR0RBFkwV6A+BgVgTAEDAaA1DDMwMTAxMTk4MDAwMDAwMDAwMTkxMDAwMDAwMDAwMDAwMDAwMDAwMDAwMTIzNDU2U1NQTVSBFWZ1bGFub0BleGVtcGxvLmp1cy5icjANBgkqhkiG9w0BAQsFAAOCAQEAE71YPxDm5B+4UW0deeGQc8ow4ewnYnTcHh2R9HcAv1H3a6Zr+HSh7KC6KLc9FM2xXQCsihSCbipxJTaXkXJ3+iNOzlPp9lpVqkteRHx+UBJpF6F7anaMueHhtQgegQrab9orbSsSKdOWxGezH2VefkNZn6KLEKpqqkgBN4V0EBhu4IH9tU6silRLdm0VYtuGUbeSRoNtj0EP1lH8YJg3czdksu5p1nowMKeM6SAWd/zQ3OK9o5Sp+utpyItuJUdXnLKtOAuDB4QMinnNdWgsFa1xmDpp9T5i7/M6342WZwPr48/6lyeB6MvwR6Iotb8DICEZTKfauHP04a41xEZmbjGCAm4wggJqAgEBMF4wRjELMAkGA1UEBhMCQlIxEzARBgNVBAoMCklDUC1CcmFzaWwxIjAgBgNVBAMMGUZVTEFOTyBERSBUQUw6MDAwMDAwMDAxOTECFC/1zbL97y8k3EcvFGxyXIxx3kn2MAsGCWCGSAFlAwQCAaCB5DAYBgkqhkiG9w0BCQMxCwYJKoZIhvcNAQcBMBwGCSqGSIb3DQEJBTEPFw0yNjEyMTMxMzIxNTRaMC8GCSqGSIb3DQEJBDEiBCBNYFsabvgjGYAgHigwdYE2bDjP9/hH9byf4TOrgaCejzB5BgkqhkiG9w0BCQ8xbDBqMAsGCWCGSAFlAwQBKjALBglghkgBZQMEARYwCwYJYIZIAWUDBAECMAoGCCqGSIb3DQMHMA4GCCqGSIb3DQMCAgIAgDANBggqhkiG9w0DAgIBQDAHBgUrDgMCBzANBggqhkiG9w0DAgIBKDANBgkqhkiG9w0BAQEFAASCAQBK0/MzwUu67aHzI0WHGOEVUyIDXSbM2kewxXesFxGY2ukhXVOJLWjrpE+Sur+Gwphpbr1FNKjz91LxPIwEVBdL9rplr/i/japwsYkFaG8NOH6qa8oOkV2ygDYeOO4K16zX8CYr8EpLAipCDn3IA3RzbYGzsGGL5YfecisDIT/3keM97YhlJjCTfH/YDcehc98vxZ1TwoDMaCWiORXwLnZTLL2xDFmRFkJJzpmt8Qk9BfViR2uqP2hgC7E7hkHH/jlQOLAvw/CJIBEhBB5eMDRs87qOF6zAeLQvWWT23WVMXo5OqGG8j26erYQMWoOl3Dv76OvAXmkIYDc6Cgw0f+Oy";

        [Fact]
        public void VerificarAssinaturaMostraOAssinanteDoAnexo()
        {
            // The signed file goes in as @valor, a byte[] that AddWithValue sends as varbinary.
            // Only the delete at the start of the next run removes this row.
            Executar("DELETE FROM Documentos_Anexados WHERE Id_anexo = 990302; SET IDENTITY_INSERT Documentos_Anexados ON;"
                + " INSERT INTO Documentos_Anexados (Id_anexo, Protocolo, Chave_ocorrencia, Documento_anexo, Nome_arquivo, Tipo_assinatura, Desentranhado, Cod_comarca, Replicar, Autenticidade, DataInclusao, Ordem)"
                + " VALUES (990302, 990302, 0, @valor, 'peticao.pdf.p7s', 1, 0, 1, 0, NEWID(), GETDATE(), 0); SET IDENTITY_INSERT Documentos_Anexados OFF",
                Convert.FromBase64String(AnexoAssinado));
            List<string> assinantes = new List<string>();
            DicionarioApolo adicionais = new DicionarioApolo();
            // The flow learns which attachment to check through the extra values, under the key
            // id_anexo.
            adicionais["id_anexo"] = 990302;
            // The callback reads the grid's DataSource as the signature list and turns each entry
            // into "signer CPF status", one per signer found in the file.
            Caminho caminho = Caminhar("VerificarAssinatura", adicionais, tela =>
                assinantes.AddRange(((IEnumerable<TALNOBEX.Apolo.Model.InfoAssinatura>)Todos(tela).OfType<DataGridView>().Single().DataSource).Select(a => a.Assinante + " " + a.CPF + " " + a.SituacaoDaAssinaturaString)));
            // One step only: the signer list.
            Assert.Equal(new[] { "AssinadorFluxoAssinantes" }, caminho.Passos);
            // Exactly one signer, its status shown as the string "1".
            Assert.Equal(new[] { "FULANO DE TAL:00000000191 00000000191 1" }, assinantes);
            Assert.True(caminho.Finalizado);
        }

        [Fact]
        public void CorreicaoRegistraEDepoisMostraORelatorio()
        {
            Executar("DELETE FROM Correicao WHERE Numero_correicao = 990401; SET IDENTITY_INSERT Correicao ON;"
                + " INSERT INTO Correicao (Numero_correicao, Cod_lotacao, Data_inicio, Portaria, Cod_lotacao_carga, TipoCorreicao) VALUES (990401, '1VC', '2019-01-01', 'Portaria 990401', '1VC', 0); SET IDENTITY_INSERT Correicao OFF");
            // With no callback, Preencher picks the first row of the correição grid, which the
            // seeded correição for 1VC makes non-empty.
            Caminho caminho = Caminhar("CorreicaoFluxo");
            // Two steps: the registration screen, then the report built from it.
            Assert.Equal(new[] { "Correicao", "RelatorioCorreicao" }, caminho.Passos);
            // Neither step shows a box.
            Assert.Equal(new string[0], caminho.Mensagens);
            Assert.True(caminho.Finalizado);
        }

        [Fact]
        public void NovaCorreicaoDoUsuarioGravadaAoFinalizar()
        {
            // Eight hex digits of a fresh GUID make the portaria unique to this run, so the row
            // can be found and deleted by its text.
            string portaria = "Portaria " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Caminho caminho = Caminhar("CorreicaoUsuario", null, tela =>
            {
                // The first screen starts a new correição. The registration screen gets the
                // portaria in its first text box, and the rest stays as the screen fills it.
                if (tela.GetType().Name == "CorreicaoAtiva")
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Nova correição").PerformClick();
                else
                    Todos(tela).OfType<TextBox>().First().Text = portaria;
            });
            // Only the assertions sit inside try; the row is deleted by portaria whatever they
            // find.
            try
            {
                Assert.Equal(new[] { "CorreicaoAtiva", "CtrlCadastroCorreicao" }, caminho.Passos);
                Assert.Equal(new[] { "Correição gravada com sucesso." }, caminho.Mensagens);
                Assert.True(caminho.Finalizado);
                // The new correição belongs to the lotação the flow was opened with.
                Assert.Equal("1VC", Executar("SELECT Cod_lotacao FROM Correicao WHERE Portaria = @valor", portaria));
            }
            finally
            {
                Executar("DELETE FROM Correicao WHERE Portaria = @valor", portaria);
            }
        }

        [Fact]
        public void CorreicaoReabertaEncerradaAoFinalizar()
        {
            const string limpar = "DELETE FROM CorreicaoxUsuarios WHERE numero_correicao = 990611; DELETE FROM Correicao WHERE Numero_correicao = 990611;";
            // A correição of type 1, with no Data_fim and one user attached.
            Executar(limpar + " SET IDENTITY_INSERT Correicao ON; INSERT INTO Correicao (Numero_correicao, Cod_lotacao, Data_inicio, Portaria, Cod_lotacao_carga, TipoCorreicao) VALUES (990611, '1VC', '2020-01-01', 'Portaria 990611', '1VC', 1); SET IDENTITY_INSERT Correicao OFF;"
                + " INSERT INTO CorreicaoxUsuarios (numero_correicao, matricula, nome_usuario) VALUES (990611, '1', 'Administrador')");
            try
            {
                Caminho caminho = Caminhar("CorreicaoUsuario", null, tela =>
                {
                    // Selecionar marks the seeded row, so Preencher's default leaves that grid
                    // alone. The registration screen only gets "Encerrada em" checked.
                    if (tela.GetType().Name == "CorreicaoAtiva")
                        Selecionar(Todos(tela).OfType<DataGridView>().Single(), l => (int)l.Cells["Numero_correicao"].Value == 990611);
                    else
                        Todos(tela).OfType<CheckBox>().Single(c => c.Text == "Encerrada em").Checked = true;
                });
                Assert.Equal(new[] { "CorreicaoAtiva", "CtrlCadastroCorreicao" }, caminho.Passos);
                Assert.Equal(new[] { "Correição gravada com sucesso." }, caminho.Mensagens);
                // Closing the correição set its Data_fim.
                Assert.Equal(1, Executar("SELECT COUNT(*) FROM Correicao WHERE Numero_correicao = 990611 AND Data_fim IS NOT NULL"));
                // The user link survived the save, still one row.
                Assert.Equal(1, Executar("SELECT COUNT(*) FROM CorreicaoxUsuarios WHERE numero_correicao = 990611"));
            }
            finally
            {
                Executar(limpar);
            }
        }

        [Fact]
        public void FluxoGuardadoNoBancoAbrePeloMiniFluxoCaller()
        {
            // IdNextStep chains the two rows, and Params names the screen each step shows. The
            // flow is opened by its Chave.
            Executar("DELETE FROM FluxoStep WHERE IdFluxo = 990501; DELETE FROM Fluxo WHERE IdFluxo = 990501;"
                + " SET IDENTITY_INSERT Fluxo ON; INSERT INTO Fluxo (IdFluxo, Name, Chave) VALUES (990501, 'Fluxo de teste', 'FluxoDeTeste990501'); SET IDENTITY_INSERT Fluxo OFF;"
                + " SET IDENTITY_INSERT FluxoStep ON; INSERT INTO FluxoStep (IdFluxoStep, IdFluxo, IdNextStep, Tipo, Params) VALUES (990501, 990501, 990502, 'FormView', 'UCExemploFluxo1'), (990502, 990501, NULL, 'FormView', 'VisualizarAndamento'); SET IDENTITY_INSERT FluxoStep OFF");
            Caminho caminho = Caminhar("FluxoDeTeste990501");
            // The database's two screens, in chain order.
            Assert.Equal(new[] { "UCExemploFluxo1", "VisualizarAndamento" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
        }

        [Fact]
        public void FluxoGuardadoComecaPeloPassoQueNenhumOutroSegue()
        {
            // The last step is stored first and the first step's successor before its own.
            Executar("DELETE FROM FluxoStep WHERE IdFluxo = 990511; DELETE FROM Fluxo WHERE IdFluxo = 990511;"
                + " SET IDENTITY_INSERT Fluxo ON; INSERT INTO Fluxo (IdFluxo, Name, Chave) VALUES (990511, 'Fluxo de teste', 'FluxoDeTeste990511'); SET IDENTITY_INSERT Fluxo OFF;"
                + " SET IDENTITY_INSERT FluxoStep ON; INSERT INTO FluxoStep (IdFluxoStep, IdFluxo, IdNextStep, Tipo, Params) VALUES (990511, 990511, NULL, 'FormView', 'VisualizarAndamento'), (990512, 990511, 990513, 'FormView', 'UCExemploFluxo1'), (990513, 990511, 990511, 'FormView', 'UCExemploFluxo2'); SET IDENTITY_INSERT FluxoStep OFF");
            // No step points at 990512, so it comes first. 990512 leads to 990513, 990513 leads to
            // 990511, and 990511 has no successor, which gives the three screens below in that
            // order.
            Caminho caminho = Caminhar("FluxoDeTeste990511");
            Assert.Equal(new[] { "UCExemploFluxo1", "UCExemploFluxo2", "VisualizarAndamento" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
        }

        /// <summary>
        /// The JECRIM report flows end at their report: the filter screen (without the wizard's
        /// buttons) builds it from the interviews and shows it.
        /// </summary>
        [Theory]
        [InlineData("JecrimRelatorioIdentificacaoFluxo", "ReportJecrimRelatorioIdentificacao")]
        [InlineData("JecrimRelatorioDadosSocioEconomicoCulturalFluxo", "JECRIM - DADOS SOCIOECONÔMICOS E CULTURAIS")]
        [InlineData("JecrimRelatorioDadosCoportamentaisESaudeFluxo", "JECRIM - DADOS COMPORTAMENTAIS E DE SAÚDE")]
        [InlineData("JecrimRelatorioHistoricoUsoDrogasFluxo", "JECRIM - HISTÓRICO DE USO DE DROGAS")]
        [InlineData("JecrimRelatorioUsoDrogasEscolaridadeFluxo", "JECRIM - USO DE DROGAS E ESCOLARIDADE")]
        [InlineData("JecrimRelatorioTratamentoUsoDrogasFluxo", "JECRIM - TRATAMENTO DO USO DE DROGAS")]
        [InlineData("JecrimRelatorioTratamentoAbstinenciaFluxo", "JECRIM - TRATAMENTO E ABSTINÊNCIA")]
        [InlineData("JecrimRelatorioTratamentoAbstinencia2Fluxo", "JECRIM - TRATAMENTO E ABSTINÊNCIA II")]
        [InlineData("JecrimRelatorioUsoDrogasRelacionamentoInterpessoalFluxo", "JECRIM - USO DE DROGAS E RELACIONAMENTO INTERPESSOAL")]
        [InlineData("JecrimRelatorioFichaEncerramentoUsoDrogasFluxo", "JECRIM - FICHA DE ENCERRAMENTO: USO DE DROGAS")]
        [InlineData("JecrimRelatorioFichaEncerramentoAspectoPsicossocialFluxo", "JECRIM - FICHA DE ENCERRAMENTO: ASPECTO PSICOSSOCIAL")]
        [InlineData("JecrimRelatorioFluxo", "JECRIM - USUÁRIO, NATUREZA E PROCEDIMENTO")]
        [InlineData("JecrimIdentificacaoProcedimentosDiversosFluxo", "JECRIM - IDENTIFICAÇÃO EM PROCEDIMENTOS DIVERSOS")]
        public void RelatorioJecrimGeradoPeloFiltro(string fluxo, string relatorio)
        {
            // The filter screen has no wizard buttons to press. The fill presses its first button
            // whose text starts with "Gerar", and the report window that opens is noted by its
            // title and closed.
            Caminho caminho = Caminhar(fluxo, null, tela => Todos(tela).OfType<Button>().First(b => b.Text.StartsWith("Gerar")).PerformClick());
            // One step, no box, and the report's title as the only other window.
            Assert.Single(caminho.Passos);
            Assert.Equal(new string[0], caminho.Mensagens);
            Assert.Equal(new[] { relatorio }, caminho.Janelas);
        }

        [Fact]
        public void ProcessoConclusoEntraNaListaDeJulgamentoEAPosicaoEAlterada()
        {
            // The conclusion row starts with IdMotivoExclusao 0. Class 9916 and process type (9,
            // 9916) are inserted only when missing, because other tests use them too.
            Executar("DELETE FROM ProcessoConcluso WHERE IdProcessoConcluso = 990601; DELETE FROM Processo WHERE Protocolo = 990601;"
                + " IF NOT EXISTS (SELECT 1 FROM Classes_CNJ WHERE seq_classe = 9916) INSERT INTO Classes_CNJ (seq_classe, desc_classe) VALUES (9916, 'Classe de teste');"
                + " IF NOT EXISTS (SELECT 1 FROM Tipo_de_processo WHERE Cod_tipo_feito = 9 AND Cod_tipo_processo = 9916) INSERT INTO Tipo_de_processo (Cod_tipo_feito, Cod_tipo_processo, Tipo_processo, Seq_classe_cnj) VALUES (9, 9916, 'Processo de teste', 9916);"
                + " INSERT INTO Processo (Protocolo, NumeroUnico, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Cod_escaninho, Seq_Carga, Virtual, Executando_proprios_autos, Cod_classe_urgencia, Nao_Pode_retirar_cartorio)"
                + " VALUES (990601, '0990601-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT ProcessoConcluso ON; INSERT INTO ProcessoConcluso (IdProcessoConcluso, Cod_comarca, Protocolo, DataConclusao, CodConclusao, IdMotivoExclusao, DataInclusao) VALUES (990601, 1, 990601, '2020-02-01', 36, 0, '2020-02-01'); SET IDENTITY_INSERT ProcessoConcluso OFF");
            Caminho caminho = Caminhar("JulgamentoCPC", null, tela =>
            {
                // "Reordenar" with no motive: the case stays in the list, reordered
                if (tela.GetType().Name == "ControleAlterarLista") Todos(tela).OfType<CheckBox>().Single(c => c.Text == "Reordenar").Checked = true;
                // Read before the screen check, so every screen this flow shows must hold exactly
                // one grid, or the fill records an error.
                DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                // Only the judgement list gets a chosen row: the seeded case's row, found by
                // Protocolo.
                if (tela.GetType().Name != "ControleListaJulgamento") return;
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Protocolo"].Value == 990601);
                grade.CurrentCell = linha.Cells["Protocolo"];
                linha.Selected = true;
            });
            // Three screens: the concluded list, the judgement list and the change screen.
            Assert.Equal(new[] { "ProcessoConcluso", "ControleListaJulgamento", "ControleAlterarLista" }, caminho.Passos);
            Assert.Equal(new[] { "Lista alterada com sucesso." }, caminho.Mensagens);
            Assert.True(caminho.Finalizado);
            // After reordering with no motive, IdMotivoExclusao reads -1. Convert.ToInt32 keeps
            // the check free of the column's exact numeric type.
            Assert.Equal(-1, Convert.ToInt32(Executar("SELECT IdMotivoExclusao FROM ProcessoConcluso WHERE IdProcessoConcluso = 990601")));
        }

        [Fact]
        public void ListaDeConclusosTomaAPrimeiraMovimentacaoDaCarga()
        {
            const string limpar = "DELETE FROM ProcessoJulgamento WHERE Protocolo = 990612; DELETE FROM Andamento WHERE Protocolo = 990612; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 990612;"
                + " DELETE FROM Processo WHERE Protocolo = 990612; DELETE FROM Lotacao WHERE Cod_lotacao = '99GAB';";
            // The case went on its load 990612 to the judge's office (a type 2 unit) on 2 March; a second movement of the load followed on 5 March.
            Executar(limpar + Banco.Processo(990612)
                + " INSERT INTO Lotacao (Cod_lotacao, Lotacao, Local, Cod_tipo_lotacao, Ativa, Cod_comarca) VALUES ('99GAB', 'Gabinete de teste', 1, 2, 1, 1);"
                + " UPDATE Processo SET Cod_lotacao = '99PJ', Cod_destinatario = '99GAB', Seq_Carga = 990612 WHERE Protocolo = 990612;"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Cod_grupo_andamento) VALUES (990612, 'Remessa de teste', 0);"
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_comarca, Seq_carga, Confirmado, situacao, Data_andamento) VALUES (990612, '99PJ', 990612, 1, 990612, 1, 0, '2020-03-02');"
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_comarca, Seq_carga, Confirmado, situacao, Data_andamento) VALUES (990612, '99PJ', 990612, 1, 990612, 1, 0, '2020-03-05');"
                + " UPDATE Andamento SET Descricao_ocorrencia = 'Remetido ao gabinete' WHERE Protocolo = 990612 AND Data_andamento = '2020-03-02'");
            // Called on the test thread without a wizard, so the test sets the static session
            // values a walk's host would set: the connection and the lotação.
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "99PJ";
            try
            {
                // Only progress reporting is switched on. The worker is passed by ref, as the
                // method's signature requires.
                System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true };
                TALNOBEX.Apolo.Core.Biz.BizProcessoJulgamento.AtualizaListaConclusos(ref worker);
                // Of the two movements on the load, the earlier one's date becomes the list
                // entry's Data_inclusao.
                Assert.Equal(new DateTime(2020, 3, 2), Convert.ToDateTime(Executar("SELECT Data_inclusao FROM ProcessoJulgamento WHERE Protocolo = 990612")));
            }
            finally
            {
                Executar(limpar);
            }
        }

        [Fact]
        public void NovaEntrevistaJecrimGravadaAoFinalizar()
        {
            // The screen's own model object, captured from the PropertyGrid. The save fills its
            // EntrevistaInicialID, which is read after the walk.
            TALNOBEX.Apolo.Model.JECRIM.JecrimEntrevistaInicial entrevista = null;
            Caminho caminho = Caminhar("JecrimFluxo", null, tela =>
            {
                if (tela.GetType().Name == "JecrimEntrevistaListar")
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Nova entrevista").PerformClick();
                else
                {
                    // answers from the seed's value lists: a term of circumstance, about the author of the facts
                    entrevista = (TALNOBEX.Apolo.Model.JECRIM.JecrimEntrevistaInicial)Todos(tela).OfType<PropertyGrid>().First().SelectedObject;
                    entrevista.Codigo = "JEC-990902";
                    entrevista.ProcedimentoGeradoPorID = 1;
                    entrevista.JecrimIdentificacao.IdentificacaoTipoID = 2;
                }
            });
            // The list step, then the interview screen.
            Assert.Equal(new[] { "JecrimEntrevistaListar", "JecrimEntrevista" }, caminho.Passos);
            Assert.Equal(new[] { "Entrevista gravada com sucesso." }, caminho.Mensagens);
            Assert.True(caminho.Finalizado);
            // The id the save gave the new interview; a value above zero means it was written.
            int id = entrevista.EntrevistaInicialID;
            Assert.True(id > 0);
            // the interview list names the answers
            TALNOBEX.Apolo.Model.JECRIM.JecrimItemList item = new TALNOBEX.Apolo.Core.Biz.BizJecrim().Listar("JEC-990902", 1).Single();
            // The list entry is read before the rows are deleted and checked after, so cleanup
            // runs even when those checks fail.
            Executar("DELETE FROM JecrimIdentificacao WHERE EntrevistaInicialID = @valor; DELETE FROM JecrimEntrevistaInicial WHERE EntrevistaInicialID = @valor", id);
            Assert.Equal("Termo circunstanciado", item.Procedimento);
            Assert.Equal("Autor dos fatos", item.Identificacao);
        }

        [Fact]
        public void TextosDaExpedicaoAbertosPeloFormularioEscolhido()
        {
            const string limpar = "DELETE FROM ExpedicaoTextoGenerico WHERE IDExpedicaoCampoFormulario = 4901; DELETE FROM ExpedicaoModeloTexto WHERE IDExpedicaoCampoFormulario = 4901;"
                + " DELETE FROM ExpedicaoCampoFormulario WHERE IDExpedicaoCampoFormulario = 4901; DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4901;";
            Executar(limpar + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados)"
                + " VALUES (4901, 'Mandado de teste 4901', 'Mandado de teste', 1, 1, 0, 0, 2, 1, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT ExpedicaoCampoFormulario ON; INSERT INTO ExpedicaoCampoFormulario (IDExpedicaoCampoFormulario, IDExpedicaoFormulario, Variavel, Rotulo, IDTipoCampoExpedicao, Ordem) VALUES (4901, 4901, '_finalidade_', 'Finalidade', 1, 1); SET IDENTITY_INSERT ExpedicaoCampoFormulario OFF;"
                + " INSERT INTO ExpedicaoModeloTexto (IDExpedicaoCampoFormulario, Texto, Ordem, IDExpedicaoTextoVersao) VALUES (4901, 'Finalidade', 1, 0)");
            List<string> listados = new List<string>();
            Caminho caminho = Caminhar("ExpedicaoCriacao", null, tela =>
            {
                // Read on every screen before the branch, so each step must hold exactly one grid.
                DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                // Any screen other than the form list is the texts screen. There a new text is
                // typed, shared through the single checkbox, saved, and the grid's rows are read
                // back as "Texto Compartilhado".
                if (tela.GetType().Name != "ControleLista")
                {
                    Todos(tela).OfType<TextBox>().Single(t => t.Multiline).Text = "Citar o reu";
                    Todos(tela).OfType<CheckBox>().Single().Checked = true;
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Salvar").PerformClick();
                    listados.AddRange(grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Texto"].Value + " " + r.Cells["Compartilhado"].Value));
                    return;
                }
                // On the form list, the seeded form 4901 is chosen by its id.
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IDExpedicaoFormulario"].Value == 4901);
                grade.CurrentCell = linha.Cells["IDExpedicaoFormulario"];
                linha.Selected = true;
            });
            // Cleaned before the assertions, so a failing check leaves no rows behind.
            Executar(limpar);
            Assert.Equal(new[] { "SalvoComSucesso" }, caminho.Mensagens);
            Assert.Equal(new[] { "ControleLista", "ControleTextos" }, caminho.Passos);
            // One text, with the checkbox saved as True in its Compartilhado column.
            Assert.Equal(new[] { "Citar o reu True" }, listados);
            Assert.True(caminho.Finalizado);
        }

        [Fact]
        public void AntecedentesConsultadosEmitemACertidao()
        {
            // The consultation screen gets a name in its first text box. The next screen issues
            // the certificate, which opens one window.
            Caminho caminho = Caminhar("AntecedentesCriminais", null, tela =>
            {
                if (tela.GetType().Name == "ControleConsultaAntecedentes")
                    Todos(tela).OfType<TextBox>().First().Text = "Fulano de Tal";
                else
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Emitir certidão").PerformClick();
            });
            Assert.Equal(new string[0], caminho.Mensagens);
            // Two steps, the second being the expedition screen that issues the certificate.
            Assert.Equal(new[] { "ControleConsultaAntecedentes", "ControleExpedicaoSP" }, caminho.Passos);
            Assert.Single(caminho.Janelas);
            Assert.True(caminho.Finalizado);
        }

        [Fact]
        public void DocumentoPendenteJuntadoNumNovoAndamento()
        {
            // Seeds a process, movement type 990701 and one document of that process.
            Executar("DELETE FROM Andamento WHERE Protocolo = 990701; DELETE FROM Documentos WHERE Id_documento = 990701; DELETE FROM Processo WHERE Protocolo = 990701; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 990701;"
                + " IF NOT EXISTS (SELECT 1 FROM Classes_CNJ WHERE seq_classe = 9916) INSERT INTO Classes_CNJ (seq_classe, desc_classe) VALUES (9916, 'Classe de teste');"
                + " IF NOT EXISTS (SELECT 1 FROM Tipo_de_processo WHERE Cod_tipo_feito = 9 AND Cod_tipo_processo = 9916) INSERT INTO Tipo_de_processo (Cod_tipo_feito, Cod_tipo_processo, Tipo_processo, Seq_classe_cnj) VALUES (9, 9916, 'Processo de teste', 9916);"
                + " INSERT INTO Processo (Protocolo, NumeroUnico, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Cod_escaninho, Seq_Carga, Virtual, Executando_proprios_autos, Cod_classe_urgencia, Nao_Pode_retirar_cartorio)"
                + " VALUES (990701, '0990701-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 1, 0, 0, 0);"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Segredo, Agendar, Estagio, Automatico, bloquear_andamento, Carga, Imprensa, Interno) VALUES (990701, 'Juntada de documento', 0, 0, 0, 0, 0, 0, 0, 0);"
                + " INSERT INTO Documentos (Id_documento, Protocolo, Protocolo_vinculado, Numero_documento, Data_protocolo, Descricao, Cod_situacao, Localizacao, Tipo_vinculo, Cod_comarca)"
                + " VALUES (990701, 990701, 990701, 990701, '2020-03-01', 'Petição intermediária', 3, '1VC', 0, 1)");
            Caminho caminho = Caminhar("DocumentosPendentes", null, tela =>
            {
                // Only two screens get choices: the seeded document on the list and movement type
                // 990701 on the generation screen. The two steps between them go by defaults and
                // the finish button.
                if (tela.GetType().Name == "ControleDocumentosWizard")
                {
                    DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id_documento"].Value == 990701);
                    grade.CurrentCell = linha.Cells["Id_documento"];
                    linha.Selected = true;
                }
                else if (tela.GetType().Name == "ControleGerarAndamento")
                    Todos(tela).OfType<ComboBox>().Single().SelectedValue = 990701;
            });
            Assert.Equal(new[] { "Documento juntado com sucesso." }, caminho.Mensagens);
            // Four steps, from the document list to the movement screen.
            Assert.Equal(new[] { "ControleDocumentosWizard", "ControleListaArquivos", "ListaAndamento", "ControleGerarAndamento" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
            // The new movement's text names the document's number.
            Assert.Equal("Juntada do documento n.º 990701", Executar("SELECT Descricao_ocorrencia FROM Andamento WHERE Protocolo = 990701"));
            // the front end reads back the andamento the flow generated, once
            Assert.Equal(Executar("SELECT Chave_ocorrencia FROM Andamento WHERE Protocolo = 990701"), new App().GetChaveGerada());
            // The first read on a fresh App returned the key, so the key is kept outside the
            // instance. This second read gets 0, because the key is handed over only once.
            Assert.Equal(0, new App().GetChaveGerada());
        }
    
        /// <summary>
        /// Shared prefix for a test case. Class 9916 and process type (9, 9916) are created when
        /// missing, then the Processo INSERT's twelve columns are listed. Callers append " VALUES
        /// (...)" with twelve values in that order; for example, the 990801 row puts 990801 into
        /// Cod_escaninho, the escaninho seeded just before it.
        /// </summary>
        private const string ProcessoDeTeste = " IF NOT EXISTS (SELECT 1 FROM Classes_CNJ WHERE seq_classe = 9916) INSERT INTO Classes_CNJ (seq_classe, desc_classe) VALUES (9916, 'Classe de teste');"
            + " IF NOT EXISTS (SELECT 1 FROM Tipo_de_processo WHERE Cod_tipo_feito = 9 AND Cod_tipo_processo = 9916) INSERT INTO Tipo_de_processo (Cod_tipo_feito, Cod_tipo_processo, Tipo_processo, Seq_classe_cnj) VALUES (9, 9916, 'Processo de teste', 9916);"
            + " INSERT INTO Processo (Protocolo, NumeroUnico, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Cod_escaninho, Seq_Carga, Virtual, Executando_proprios_autos, Cod_classe_urgencia, Nao_Pode_retirar_cartorio)";

        [Fact]
        public void AgendamentoDoDiaBuscadoEListadoNoRelatorio()
        {
            // Loads are deleted through their Cargas-Itens links first, because the next statement
            // removes those links.
            Executar("DELETE FROM Cargas WHERE Seq_Carga IN (SELECT Seq_Carga FROM [Cargas-Itens] WHERE Protocolo = 990801); DELETE FROM [Cargas-Itens] WHERE Protocolo = 990801; DELETE FROM Andamento WHERE Protocolo = 990801;"
                + " DELETE FROM AgendamentoDeCargaProcessos WHERE IdAgendamento = 990801; DELETE FROM AgendamentoDeCarga WHERE IdAgendamento = 990801; DELETE FROM Processo WHERE Protocolo = 990801; DELETE FROM Advogado WHERE Cod_advogado = 990801; DELETE FROM Escaninho WHERE Cod_escaninho = 990801;"
                + " INSERT INTO Escaninho (Cod_escaninho, Escaninho) VALUES (990801, 'Escaninho de teste');"
                + " INSERT INTO Advogado (Cod_advogado, OAB, Nome_advogado, CPF, Ativo) VALUES (990801, '990801MT', 'Advogado de Teste', '00000000191', 1);"
                + ProcessoDeTeste + " VALUES (990801, '0990801-00.2020.8.11.0001', '1VC', 1, 9, 9916, 990801, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT AgendamentoDeCarga ON; INSERT INTO AgendamentoDeCarga (IdAgendamento, Cod_advogado, DataAgendamento, DataParaRetirada, IdTipoCarga, IdStatus, Cod_comarca) VALUES (990801, 990801, GETDATE(), GETDATE(), 1, 1, 1); SET IDENTITY_INSERT AgendamentoDeCarga OFF;"
                + " SET IDENTITY_INSERT AgendamentoDeCargaProcessos ON; INSERT INTO AgendamentoDeCargaProcessos (IdAgendamentoDeCargaProcessos, IdAgendamento, Protocolo, Cod_comarca, DataInclusao, IdStatus) VALUES (990801, 990801, 990801, 1, GETDATE(), 1); SET IDENTITY_INSERT AgendamentoDeCargaProcessos OFF");
            string processos = null;
            Caminho caminho = Caminhar("AgendamentoCargaFluxo", null, tela =>
            {
                // The first walk searches by scheduling number, reads the count label and builds
                // the report.
                Todos(tela).OfType<TextBox>().Single(t => t.Name == "tbNumAgendamentoCPFOAB").Text = "990801";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Buscar").PerformClick();
                processos = Todos(tela).OfType<Label>().Single(l => l.Name == "lbQtdeProcessos").Text;
                Todos(tela).OfType<Button>().Single(b => b.Text == "Gerar relatório").PerformClick();
            });
            Assert.Equal(new[] { "AgendamentoCargaFlow" }, caminho.Passos);
            Assert.Equal(new string[0], caminho.Mensagens);
            // The label shows "1", the one seeded process.
            Assert.Equal("1", processos);
            // The report opened one window, noted and closed.
            Assert.Single(caminho.Janelas);

            // The report filtered by the lawyer's CPF as typed, with its dots and hyphen, as the day's list takes it.
            caminho = Caminhar("AgendamentoCargaFluxo", null, tela =>
            {
                Todos(tela).OfType<TextBox>().Single(t => t.Name == "tbNumAgendamentoCPFOAB").Text = "990801";
                // The lawyer filter is switched on before the CPF is typed.
                Todos(tela).OfType<CheckBox>().Single(c => c.Name == "cbFiltrarAdvogado").Checked = true;
                Todos(tela).OfType<TextBox>().Single(t => t.Name == "tbFiltroCPFouOAB").Text = "000.000.001-91";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Gerar relatório").PerformClick();
            });
            Assert.Equal(new string[0], caminho.Mensagens);
            // The filtered report also opens exactly one window.
            Assert.Single(caminho.Janelas);

            // The processes handed to the lawyer: the step's own search, after the carga, finds the scheduling no more.
            caminho = Caminhar("AgendamentoCargaFluxo", null, tela =>
            {
                Todos(tela).OfType<TextBox>().Single(t => t.Name == "tbNumAgendamentoCPFOAB").Text = "990801";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Buscar").PerformClick();
                // Gerar Carga asks first. The walk was started with sim true, so the question is
                // answered Yes.
                Todos(tela).OfType<Button>().Single(b => b.Text == "Gerar Carga").PerformClick();
            }, true);
            // The question, then the success box, then the box from the search that runs after the
            // load and no longer finds the scheduling.
            Assert.Equal(new[] { "Gerar carga para o Agendamento selecionado?", "Carga efetuada com sucesso.", "Nenhum agendamento encontrado." }, caminho.Mensagens);
            // The load is found through its item marked received. The checks below compare other
            // rows with this boxed value, passed back as @valor.
            object carga = Executar("SELECT Seq_Carga FROM [Cargas-Itens] WHERE Protocolo = 990801 AND Recebido = 1");
            Assert.Equal("990801", Executar("SELECT Destino FROM Cargas WHERE Tipo_Destino = 2 AND Seq_Carga = @valor", carga));
            Assert.Equal(carga, Executar("SELECT Seq_Carga FROM Processo WHERE Cod_Destinatario = '990801' AND Protocolo = 990801"));
            // The load's movement, type 91, carries the same load number.
            Assert.Equal(carga, Executar("SELECT Seq_carga FROM Andamento WHERE Cod_tipo_andamento = 91 AND Protocolo = 990801"));
            // Both the scheduling and its process row end with status 2. The column comes back as
            // a byte, so the expected value is a byte too.
            Assert.Equal((byte)2, Executar("SELECT p.IdStatus FROM AgendamentoDeCarga a JOIN AgendamentoDeCargaProcessos p ON p.IdAgendamento = a.IdAgendamento WHERE a.IdStatus = 2 AND a.IdAgendamento = 990801"));
        }

        [Theory]
        [InlineData(false, "Destinatário 990810")]
        [InlineData(true, "Primeira Vara Cível")]
        public void DestinatarioDoOficioAchadoPeloNome(bool lotacao, string nome)
        {
            // The party is recreated on each run. The lotação case relies on a lotação with the
            // second data row's name being in the database.
            Executar("DELETE FROM Parte WHERE Cod_parte = 990810; INSERT INTO Parte (Cod_parte, Nome_parte) VALUES (990810, 'Destinatário 990810')");
            // The form is used outside any walk, so the test sets the static connection a walk's
            // host would set.
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => DadosTests.Conexao;
            string achado = null;
            // The ofícios' recipient search: the first row found is taken as the recipient.
            NaJanela(() =>
            {
                // Built, shown and searched on the windows' thread. The using disposes the form
                // once its result is read.
                using (TALNOBEX.Apolo.Interface.Consulta.FormConsultaParteEEntidade busca = new TALNOBEX.Apolo.Interface.Consulta.FormConsultaParteEEntidade { EnableRadioButtonBuscaLotacao = true })
                {
                    // Shown before use, so its controls are created as they would be for a user.
                    busca.Show();
                    // For false, Lotação is left unchecked and the party search stays selected;
                    // for true, the search covers lotações.
                    Todos(busca).OfType<RadioButton>().Single(r => r.Text == "Lotação").Checked = lotacao;
                    Todos(busca).OfType<TextBox>().First().Text = nome;
                    Todos(busca).OfType<Button>().Single(b => b.Text == "Pesquisar").PerformClick();
                    // Dados is read after the search, taking its first row as the recipient.
                    achado = busca.Dados.NomeParte;
                }
            });
            // The name found must equal the name searched for, in both modes.
            Assert.Equal(nome, achado);
        }

        [Fact]
        public void BemEncaminhadoRestauradoPeloHistorico()
        {
            Executar("DELETE FROM BensApreendidosEncaminhamento WHERE BensApreendidosEncaminhamentoID = 990802; DELETE FROM BensApreendidosItem WHERE BensApreendidosItemID = 990802; DELETE FROM BensApreendidosProcesso WHERE BensApreendidosProcessoID = 990802; DELETE FROM Processo WHERE Protocolo = 990802;"
                + ProcessoDeTeste + " VALUES (990802, '0990802-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT BensApreendidosProcesso ON; INSERT INTO BensApreendidosProcesso (BensApreendidosProcessoID, Protocolo, ComarcaID, BensApreendidosProcessoGUID, NumeroUnico, DataCadastro) VALUES (990802, 990802, 1, '00000000-0000-0000-0000-000000990802', '0990802-00.2020.8.11.0001', GETDATE()); SET IDENTITY_INSERT BensApreendidosProcesso OFF;"
                + " SET IDENTITY_INSERT BensApreendidosItem ON; INSERT INTO BensApreendidosItem (BensApreendidosItemID, BensApreendidosProcessoID, Descricao, Quantidade, QuantidadeAtualizada, Encaminhado, Codigo, DataCadastro, BensApreendidosItemGUID, BensApreendidosProcessoGUID)"
                + " VALUES (990802, 990802, 'Celular', 2, 0, 1, 990802, GETDATE(), '00000000-0000-0000-0001-000000990802', '00000000-0000-0000-0000-000000990802'); SET IDENTITY_INSERT BensApreendidosItem OFF;"
                + " SET IDENTITY_INSERT BensApreendidosEncaminhamento ON; INSERT INTO BensApreendidosEncaminhamento (BensApreendidosEncaminhamentoID, BensApreendidosItemID, Quantidade, BensApreendidosEncaminhamentoGUID) VALUES (990802, 990802, 2, '00000000-0000-0000-0002-000000990802'); SET IDENTITY_INSERT BensApreendidosEncaminhamento OFF");
            // sim true answers Yes to the restore question the click raises.
            Caminho caminho = Caminhar("BensApreendidosHistoricoBemFluxo", null, tela =>
            {
                Todos(tela).OfType<TextBox>().Single(t => t.Name == "txtProtocolo").Text = "990802";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Buscar").PerformClick();
                DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                // Row 0 is the only forwarding the search finds. Its restore button is clicked
                // through the protected OnCellContentClick.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grade, new object[] { new DataGridViewCellEventArgs(grade.Columns["btnRestaurarBem"].Index, 0) });
            }, true);
            Assert.Equal(new[] { "BemHistorico" }, caminho.Passos);
            // The confirmation is the only box.
            Assert.Equal(new[] { "Deseja restaurar o bem selecionado?" }, caminho.Mensagens);
            // All 2 units are back, and the item is no longer forwarded.
            Assert.Equal(2, Executar("SELECT QuantidadeAtualizada FROM BensApreendidosItem WHERE BensApreendidosItemID = 990802 AND Encaminhado = 0"));
            // The forwarding is not deleted but stamped with DataExclusao.
            Assert.NotNull(Executar("SELECT DataExclusao FROM BensApreendidosEncaminhamento WHERE BensApreendidosEncaminhamentoID = 990802"));
        }

        [Fact]
        public void BemEncaminhadoEmDuasPartesRestauradoUmaDeCadaVez()
        {
            Executar("DELETE FROM BensApreendidosEncaminhamento WHERE BensApreendidosItemID = 990872; DELETE FROM BensApreendidosItem WHERE BensApreendidosItemID = 990872; DELETE FROM BensApreendidosProcesso WHERE BensApreendidosProcessoID = 990872; DELETE FROM Processo WHERE Protocolo = 990872;"
                + ProcessoDeTeste + " VALUES (990872, '0990872-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT BensApreendidosProcesso ON; INSERT INTO BensApreendidosProcesso (BensApreendidosProcessoID, Protocolo, ComarcaID, BensApreendidosProcessoGUID, NumeroUnico, DataCadastro) VALUES (990872, 990872, 1, '00000000-0000-0000-0000-000000990872', '0990872-00.2020.8.11.0001', GETDATE()); SET IDENTITY_INSERT BensApreendidosProcesso OFF;"
                + " SET IDENTITY_INSERT BensApreendidosItem ON; INSERT INTO BensApreendidosItem (BensApreendidosItemID, BensApreendidosProcessoID, Descricao, Quantidade, QuantidadeAtualizada, Encaminhado, Codigo, DataCadastro, BensApreendidosItemGUID, BensApreendidosProcessoGUID)"
                + " VALUES (990872, 990872, 'Celular', 3, 0, 1, 990872, GETDATE(), '00000000-0000-0000-0001-000000990872', '00000000-0000-0000-0000-000000990872'); SET IDENTITY_INSERT BensApreendidosItem OFF;"
                + " SET IDENTITY_INSERT BensApreendidosEncaminhamento ON; INSERT INTO BensApreendidosEncaminhamento (BensApreendidosEncaminhamentoID, BensApreendidosItemID, Quantidade, BensApreendidosEncaminhamentoGUID) VALUES (990872, 990872, 1, '00000000-0000-0000-0002-000000990872');"
                + " INSERT INTO BensApreendidosEncaminhamento (BensApreendidosEncaminhamentoID, BensApreendidosItemID, Quantidade, BensApreendidosEncaminhamentoGUID) VALUES (990873, 990872, 2, '00000000-0000-0000-0002-000000990873'); SET IDENTITY_INSERT BensApreendidosEncaminhamento OFF");
            // Fetched once here and invoked twice below.
            MethodInfo clicar = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            object depoisDaPrimeira = null;
            Caminho caminho = Caminhar("BensApreendidosHistoricoBemFluxo", null, tela =>
            {
                Todos(tela).OfType<TextBox>().Single(t => t.Name == "txtProtocolo").Text = "990872";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Buscar").PerformClick();
                DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                // one forwarding undone: its units come back, the other's stay out
                clicar.Invoke(grade, new object[] { new DataGridViewCellEventArgs(grade.Columns["btnRestaurarBem"].Index, 0) });
                // Returns a value only while the item is still marked forwarded and its
                // QuantidadeAtualizada equals the units of the restored forwardings. That is 1 if
                // row 0 was the one-unit forwarding, or 2 if it was the other.
                depoisDaPrimeira = Executar("SELECT QuantidadeAtualizada FROM BensApreendidosItem WHERE BensApreendidosItemID = 990872 AND Encaminhado = 1"
                    + " AND QuantidadeAtualizada = (SELECT SUM(Quantidade) FROM BensApreendidosEncaminhamento WHERE BensApreendidosItemID = 990872 AND DataExclusao IS NOT NULL)");
                // Row 0 again, clicked for the remaining forwarding; the end state below shows
                // both were restored.
                clicar.Invoke(grade, new object[] { new DataGridViewCellEventArgs(grade.Columns["btnRestaurarBem"].Index, 0) });
            }, true);
            // One confirmation per click, both answered Yes.
            Assert.Equal(new[] { "Deseja restaurar o bem selecionado?", "Deseja restaurar o bem selecionado?" }, caminho.Mensagens);
            Assert.NotNull(depoisDaPrimeira);
            // 1 + 2 units: all three are back, and the item is no longer forwarded.
            Assert.Equal(3, Executar("SELECT QuantidadeAtualizada FROM BensApreendidosItem WHERE BensApreendidosItemID = 990872 AND Encaminhado = 0"));
            // No forwarding of the item is left without DataExclusao.
            Assert.Equal(0, Executar("SELECT COUNT(*) FROM BensApreendidosEncaminhamento WHERE BensApreendidosItemID = 990872 AND DataExclusao IS NULL"));
        }

        [Fact]
        public void MandadoDePrisaoCumpridoEnviadoAoBnmp()
        {
            ServicosTests.ApontarServicos();
            Executar("DELETE FROM ReciboEnvioBnmp WHERE Numero_Mandado = 990803; DELETE FROM Mandados WHERE Numero_mandado = 990803; DELETE FROM Parte WHERE Cod_parte = 990803; DELETE FROM Processo WHERE Protocolo = 990803;"
                + ProcessoDeTeste + " VALUES (990803, '0990803-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO Parte (Cod_parte, Nome_parte) VALUES (990803, 'Réu de Teste');"
                + " SET IDENTITY_INSERT Mandados ON; INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_parte, Cod_lotacao, Data_inclusao, Data_validade, SeqMandadoProcesso, SituacaoMandado, Regime, PenaImposta)"
                + " VALUES (990803, 990803, 990803, '1VC', GETDATE(), '2040-01-01', 1, 1, 'Fechado', '8 anos'); SET IDENTITY_INSERT Mandados OFF");
            Caminho caminho = Caminhar("ManutencaoMandadoPrisao", null, tela =>
            {
                // Each screen gets its own input, chosen by type name. Steps not listed go by the
                // defaults.
                switch (tela.GetType().Name)
                {
                    case "ControleMandado":
                        Todos(tela).OfType<TextBox>().First().Text = "990803";
                        break;
                    case "SituacaoMandado":
                        Todos(tela).OfType<ComboBox>().Single().SelectedValue = 2;
                        break;
                    case "ReciboEnvio":
                        Todos(tela).OfType<Button>().Single(b => b.Text == "Enviar ao BNMP").PerformClick();
                        // The user waits for the CNJ's receipt to show in the step's grid.
                        DataGridView recibos = Todos(tela).OfType<DataGridView>().Single();
                        // Runs up to 100 rounds of DoEvents with a 100 ms sleep, about ten
                        // seconds, until the receipt row shows. DoEvents lets the asynchronous
                        // answer reach this thread. Ticks fired meanwhile only close boxes,
                        // because the fill is still running.
                        for (int i = 0; i < 100 && recibos.Rows.Count == 0; i++) { Application.DoEvents(); Thread.Sleep(100); }
                        break;
                }
            });
            Assert.Equal(new string[0], caminho.Mensagens);
            // Five steps, including the detail and report screens that the defaults pass through.
            Assert.Equal(new[] { "ControleMandado", "DetalhesMandado", "SituacaoMandado", "ReciboEnvio", "RelatorioMandado" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
            // The situation chosen on the SituacaoMandado screen was saved.
            Assert.Equal(2, Convert.ToInt32(Executar("SELECT SituacaoMandado FROM Mandados WHERE Numero_mandado = 990803")));
            // The receipt from the stand-in's comprovante: one warrant received, none pending, the status sent.
            Assert.Equal(1, Convert.ToInt32(Executar("SELECT COUNT(*) FROM ReciboEnvioBnmp WHERE Numero_Mandado = 990803 AND QtdeMandadoRecebido = 1 AND QtdeMandadoPendente = 0 AND SituacaoMandado = 2 AND Cod_usuario = 1"
                + " AND CAST(NumeroProtocolo AS int) > 0 AND DataEnvio > DATEADD(minute, -5, GETDATE())")));
        }

        [Fact]
        public void DocumentoAssinadoConferidoLancaOAndamento()
        {
            Executar("DELETE FROM Andamento WHERE Protocolo = 990804; DELETE FROM ExpedicaoDocumento WHERE IDExpedicaoDocumento = 990804; DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 990804; DELETE FROM ExpedicaoTextoVersao WHERE IDExpedicaoTextoVersao = 990804;"
                + " DELETE FROM ExpedicaoTipoFormulario WHERE IDExpedicaoTipoFormulario = 990804; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 990804; DELETE FROM Processo WHERE Protocolo = 990804;"
                + ProcessoDeTeste + " VALUES (990804, '0990804-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Segredo, Agendar, Estagio, Automatico, bloquear_andamento, Carga, Imprensa, Interno) VALUES (990804, 'Expedição de mandado', 0, 0, 0, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoTipoFormulario (IDExpedicaoTipoFormulario, TipoFormulario, Finalidade) VALUES (990804, 'Mandado', 'Intimação');"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (990804, 'Mandado de teste 990804', 'Mandado de teste', 990804, 990804, 0, 0, 9, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoTextoVersao (IDExpedicaoTextoVersao, IDExpedicaoFormulario, Cod_usuario_inclusao, Data_inclusao, Cod_lotacao) VALUES (990804, 990804, 1, GETDATE(), '1VC');"
                + " SET IDENTITY_INSERT ExpedicaoDocumento ON; INSERT INTO ExpedicaoDocumento (IDExpedicaoDocumento, IDExpedicaoFormulario, Protocolo, DataExpedicao, CodigoUsuario, CodUsuarioAssinou, Cod_comarca, Cod_lotacao, AtoUrgente, ReuPreso, PodeCumprirForaExpediente, IDExpedicaoTextoVersao, IDTipoAssinatura)"
                + " VALUES (990804, 990804, 990804, GETDATE(), 1, 1, 1, '1VC', 0, 0, 0, 990804, 1); SET IDENTITY_INSERT ExpedicaoDocumento OFF");
            Caminho caminho = Caminhar("AssinadorConf2", null, tela =>
            {
                // Only the quality-check screen is filled; FinalizaConferencia goes by defaults.
                if (tela.GetType().Name != "ConferenciaQualidade") return;
                DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                // The selection is cleared first, so the seeded document is the only one conferred
                // and the message counts 1.
                grade.ClearSelection();
                grade.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IDExpedicaoDocumento"].Value == 990804).Selected = true;
                Todos(tela).OfType<Button>().Single(b => b.Text == "Conferir selecionados").PerformClick();
            });
            Assert.Equal(new[] { "1 documento(s) conferido(s)." }, caminho.Mensagens);
            Assert.Equal(new[] { "ConferenciaQualidade", "FinalizaConferencia" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
            // The conference is recorded as made by user 1.
            Assert.Equal(1, Executar("SELECT CodUsuarioConferencia FROM ExpedicaoDocumento WHERE IDExpedicaoDocumento = 990804"));
            // The document's ChaveCumprimento is the key of the movement of the form's type that
            // the conference wrote.
            Assert.Equal(Executar("SELECT Chave_ocorrencia FROM Andamento WHERE Protocolo = 990804 AND Cod_tipo_andamento = 990804"), Executar("SELECT ChaveCumprimento FROM ExpedicaoDocumento WHERE IDExpedicaoDocumento = 990804"));
        }

        [Fact]
        public void ItemComValorPositivoCurtoGeradoPelaAutomacao()
        {
            // Two items of one zone: the second runs the automation form, whose ">0" field holds "5".
            Executar("DELETE FROM ExpedicaoConteudoDocumento WHERE IDExpedicaoDocumento = 990961; DELETE FROM ExpedicaoDocumentoItem WHERE IDExpedicaoDocumento = 990961; DELETE FROM ExpedicaoDocumento WHERE IDExpedicaoDocumento = 990961;"
                + " DELETE FROM ExpedicaoFormularioAutomacao WHERE IDExpedicaoFormulario = 990961; DELETE FROM ExpedicaoCampoFormulario WHERE IDExpedicaoFormulario IN (990961, 990962); DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario IN (990961, 990962);"
                + " DELETE FROM ExpedicaoTipoFormulario WHERE IDExpedicaoTipoFormulario = 990961; DELETE FROM ExpedicaoTipoComposicao WHERE IDExpedicaoTipoComposicao = 990961; DELETE FROM ExpedicaoTextoVersao WHERE IDExpedicaoTextoVersao = 990961; DELETE FROM Processo WHERE Protocolo = 990961;"
                + ProcessoDeTeste + " VALUES (990961, '0990961-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoTipoComposicao (IDExpedicaoTipoComposicao, Descricao, InserirBarCode) VALUES (990961, 'Composição de teste', 0);"
                + " INSERT INTO ExpedicaoTipoFormulario (IDExpedicaoTipoFormulario, TipoFormulario, Finalidade, IDTipoComposicao) VALUES (990961, 'Mandado', 'Intimação', 990961);"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (990961, 'Mandado de teste 990961', 'Mandado de teste', 990961, 1, 0, 0, 9, 1, 0, 0, 0, 0, 0), (990962, 'Automação de teste 990962', 'Automação de teste', 990961, 1, 0, 0, 9, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoFormularioAutomacao (IDExpedicaoFormulario, IDExpedicaoFormularioAut) VALUES (990961, 990962);"
                + " SET IDENTITY_INSERT ExpedicaoCampoFormulario ON; INSERT INTO ExpedicaoCampoFormulario (IDExpedicaoCampoFormulario, IDExpedicaoFormulario, Variavel, Rotulo, IDTipoCampoExpedicao, Ordem, ValorPadrao) VALUES (990961, 990961, '_valor_', 'Valor', 1, 1, NULL), (990962, 990962, '_cobrar_', 'Cobrar', 1, 1, '[Automacao]@_valor_;>0'); SET IDENTITY_INSERT ExpedicaoCampoFormulario OFF;"
                + " INSERT INTO ExpedicaoTextoVersao (IDExpedicaoTextoVersao, IDExpedicaoFormulario, Cod_usuario_inclusao, Data_inclusao, Cod_lotacao) VALUES (990961, 990961, 1, GETDATE(), '1VC');"
                + " SET IDENTITY_INSERT ExpedicaoDocumento ON; INSERT INTO ExpedicaoDocumento (IDExpedicaoDocumento, IDExpedicaoFormulario, Protocolo, DataExpedicao, CodigoUsuario, Cod_comarca, Cod_lotacao, IDExpedicaoTextoVersao) VALUES (990961, 990961, 990961, GETDATE(), 1, 1, '1VC', 990961); SET IDENTITY_INSERT ExpedicaoDocumento OFF;"
                + " INSERT INTO ExpedicaoDocumentoItem (IDExpedicaoDocumento, IDZona) VALUES (990961, 0), (990961, 0);"
                + " INSERT INTO ExpedicaoConteudoDocumento (IDExpedicaoDocumento, IDExpedicaoCampoFormulario, Conteudo) VALUES (990961, 990961, '5')");
            // No wizard here. The report is built directly, and the test sets the statics a walk's
            // host would set.
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "1VC";
            List<string> mensagens = new List<string>();
            TALNOBEX.Apolo.Modulos.Expedicao.Relatorio.RelatorioWord relatorio = null;
            // Dialogos.Fechar runs the construction, and each dialog shown meanwhile goes to
            // Dialogos.Responder along with mensagens.
            Dialogos.Fechar(() => relatorio = new TALNOBEX.Apolo.Modulos.Expedicao.Relatorio.RelatorioWord(990961), form => Dialogos.Responder(form, mensagens, false));
            // No dialog may appear while the two items are generated.
            Assert.Empty(mensagens);
            // One section per generated item.
            Assert.Equal(2, relatorio.Documento.Sections.Count);
        }

        [Fact]
        public void DocumentoComTextoCondicionalPreenchidoEMalFormadoNaoGerado()
        {
            Executar("DELETE FROM ExpedicaoCampoFormulario WHERE IDExpedicaoFormulario = 990963; DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 990963; DELETE FROM ExpedicaoTipoFormulario WHERE IDExpedicaoTipoFormulario = 990963;"
                + " DELETE FROM ExpedicaoTipoComposicao WHERE IDExpedicaoTipoComposicao = 990963; DELETE FROM Processo WHERE Protocolo = 990963;"
                + ProcessoDeTeste + " VALUES (990963, '0990963-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoTipoComposicao (IDExpedicaoTipoComposicao, Descricao, InserirBarCode) VALUES (990963, 'Composição de teste', 0);"
                + " INSERT INTO ExpedicaoTipoFormulario (IDExpedicaoTipoFormulario, TipoFormulario, Finalidade, IDTipoComposicao) VALUES (990963, 'Mandado', 'Intimação', 990963);"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (990963, 'Mandado de teste 990963', 'Mandado de teste', 990963, 1, 0, 0, 9, 1, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT ExpedicaoCampoFormulario ON; INSERT INTO ExpedicaoCampoFormulario (IDExpedicaoCampoFormulario, IDExpedicaoFormulario, Variavel, Rotulo, IDTipoCampoExpedicao, Ordem) VALUES (990963, 990963, '_ordem_', 'Ordem', 1, 1); SET IDENTITY_INSERT ExpedicaoCampoFormulario OFF");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "1VC";
            // Session statics for a document built outside a wizard: connection, lotação and
            // expedition kind.
            TALNOBEX.Apolo.ApoloApp.TipoExpedicao = TALNOBEX.Apolo.Modulos.Expedicao.Enum.TipoExpedicao.EXPEDICAO_PROCESSO;
            // A new document of one item for the case, with no automatic fields listed: a well-formed conditional
            // text fills the field with its "denied" part; one that lacks that part shows one error and generates nothing.
            foreach (string texto in new[] { "@LiminarDeferida,deferida,indeferida", "@LiminarDeferida,deferida" })
            {
                // Created fresh for each text, so each case's checks see only its own dialogs.
                List<string> mensagens = new List<string>();
                TALNOBEX.Apolo.Modulos.Expedicao.Relatorio.RelatorioWord relatorio = null;
                TALNOBEX.Apolo.Modulos.Expedidor expedidor = null;
                Dialogos.Fechar(() =>
                {
                    // The case is loaded first, as the screen does.
                    expedidor = new TALNOBEX.Apolo.Modulos.Expedidor { Protocolo = 990963, IDFormulario = 990963 };
                    Assert.NotNull(expedidor.Processo);
                    // The document gets one item, in zone 0.
                    expedidor.EDocumento.ExpedicaoDocumentoItems.Add(new TALNOBEX.Apolo.Core.Data.ExpedicaoDocumentoItem { IDZona = 0 });
                    // Both Criar's text argument and the properties set after it carry the
                    // conditional text. codigoCampo is set to the seeded form field's id, 990963.
                    var campo = TALNOBEX.Apolo.Modulos.Expedicao.ExpedicaoAutomatica.Criar(1, 75, "Ordem", "_ordem_", texto);
                    campo.Variavel = "_ordem_";
                    campo.ValorPadrao = texto;
                    campo.codigoCampo = 990963;
                    // The static map from field to variable is set only for the construction and
                    // cleared right after, so later code does not see this field.
                    TALNOBEX.Apolo.ApoloApp.CamposEChaves = new Dictionary<TALNOBEX.Apolo.Interface.Interfaces.IExpedicaoControle, string> { { campo, "_ordem_" } };
                    relatorio = new TALNOBEX.Apolo.Modulos.Expedicao.Relatorio.RelatorioWord(expedidor);
                    TALNOBEX.Apolo.ApoloApp.CamposEChaves = null;
                }, form => Dialogos.Responder(form, mensagens, false));
                // The suffix tells the two cases apart: only the three-part text ends with
                // "indeferida".
                if (texto.EndsWith("indeferida"))
                    Assert.Equal("indeferida", expedidor.EDocumento.ExpedicaoConteudoDocumentos.Single().Conteudo);
                else
                {
                    // The two-part text yields exactly one message and no document.
                    Assert.Single(mensagens);
                    Assert.Null(relatorio.Documento);
                }
            }
        }

        [Fact]
        public void DocumentoConferidoPeloBotaoDoAssistente()
        {
            Executar("DELETE FROM Andamento WHERE Protocolo = 990810; DELETE FROM ExpedicaoDocumento WHERE IDExpedicaoDocumento = 990810; DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 990810; DELETE FROM ExpedicaoTextoVersao WHERE IDExpedicaoTextoVersao = 990810;"
                + " DELETE FROM ExpedicaoTipoFormulario WHERE IDExpedicaoTipoFormulario = 990810; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 990810; DELETE FROM Processo WHERE Protocolo = 990810;"
                + ProcessoDeTeste + " VALUES (990810, '0990810-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Segredo, Agendar, Estagio, Automatico, bloquear_andamento, Carga, Imprensa, Interno) VALUES (990810, 'Expedição de mandado', 0, 0, 0, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoTipoFormulario (IDExpedicaoTipoFormulario, TipoFormulario, Finalidade) VALUES (990810, 'Mandado', 'Intimação');"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (990810, 'Mandado de teste 990810', 'Mandado de teste', 990810, 990810, 0, 0, 9, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoTextoVersao (IDExpedicaoTextoVersao, IDExpedicaoFormulario, Cod_usuario_inclusao, Data_inclusao, Cod_lotacao) VALUES (990810, 990810, 1, GETDATE(), '1VC');"
                + " SET IDENTITY_INSERT ExpedicaoDocumento ON; INSERT INTO ExpedicaoDocumento (IDExpedicaoDocumento, IDExpedicaoFormulario, Protocolo, DataExpedicao, CodigoUsuario, CodUsuarioAssinou, Cod_comarca, Cod_lotacao, AtoUrgente, ReuPreso, PodeCumprirForaExpediente, IDExpedicaoTextoVersao, IDTipoAssinatura)"
                + " VALUES (990810, 990810, 990810, GETDATE(), 1, 1, 1, '1VC', 0, 0, 0, 990810, 1); SET IDENTITY_INSERT ExpedicaoDocumento OFF");
            // Only the document is chosen; the wizard's own button finishes the first step.
            Caminho caminho = Caminhar("AssinadorConf2", null, tela =>
            {
                // Preencher's default skips this grid, because it now has a selected row.
                if (tela.GetType().Name != "ConferenciaQualidade") return;
                DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                grade.ClearSelection();
                grade.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IDExpedicaoDocumento"].Value == 990810).Selected = true;
            });
            // The finish click on the first step leads to FinalizaConferencia.
            Assert.Equal(new[] { "ConferenciaQualidade", "FinalizaConferencia" }, caminho.Passos);
            Assert.Equal(new[] { "1 documento(s) conferido(s)." }, caminho.Mensagens);
            // The conference is recorded as made by user 1.
            Assert.Equal(1, Executar("SELECT CodUsuarioConferencia FROM ExpedicaoDocumento WHERE IDExpedicaoDocumento = 990810"));
        }

        [Fact]
        public void ProcessosDoLoteLevadosAExpedicaoComOFormulario()
        {
            // Cleanup follows the links from the party and from both cases' documents, then
            // inserts the party again.
            Executar("DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4905; DELETE FROM Processo WHERE Protocolo IN (990805, 990806); DELETE FROM ExpedicaoDocumentoParte WHERE IDParte = 990805;"
                + " DELETE FROM ExpedicaoDocumentoItem WHERE IDExpedicaoDocumento IN (SELECT IDExpedicaoDocumento FROM ExpedicaoDocumento WHERE Protocolo IN (990805, 990806)); DELETE FROM ExpedicaoDocumento WHERE Protocolo IN (990805, 990806);"
                + " DELETE FROM Processo_Parte WHERE Protocolo IN (990805, 990806); DELETE FROM Enderecos_Parte WHERE Cod_parte = 990805; DELETE FROM Parte WHERE Cod_parte = 990805; INSERT INTO Parte (Cod_parte, Nome_parte) VALUES (990805, 'Réu de Teste');"
                + " INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_tipo_parte) VALUES (990805, 1, 990805, 2), (990806, 1, 990805, 2);"
                + ProcessoDeTeste + " VALUES (990805, '0990805-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0), (990806, '0990806-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (4905, 'Mandado de teste 4905', 'Mandado de teste', 1, 1, 0, 1, 9, 1, 0, 0, 0, 0, 0)");
            DicionarioApolo adicionais = new DicionarioApolo();
            // The batch's cases reach the flow as a List<int> under the key listaprocesso.
            adicionais["listaprocesso"] = new List<int> { 990805, 990806 };
            Caminho caminho = Caminhar("ExpedicaoLote", adicionais, tela =>
            {
                // The first screen picks form 4905. On the expedition screen, the loop after
                // Gravar pumps messages with no time limit until the progress bar hides, and ticks
                // meanwhile only close boxes.
                if (tela.GetType().Name == "ProcessoLista")
                    Todos(tela).OfType<ComboBox>().Single().SelectedValue = 4905;
                else
                {
                    // The batch is written in the background: the step waits for it as the user does.
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Gravar").PerformClick();
                    while (Todos(tela).OfType<ProgressBar>().Single().Visible) Application.DoEvents();
                }
            });
            // The form row goes before the assertions. The batch's documents stay until the next
            // run's cleanup.
            Executar("DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4905");
            // The batch number is the second word of the only message: "Lote 57 gerado: 2
            // documento(s)." gives "57". Single also requires that exactly one message was shown.
            string lote = caminho.Mensagens.Single().Split(' ')[1];
            // Rebuilding the message from that number pins down the rest of the text, two
            // documents included.
            Assert.Equal("Lote " + lote + " gerado: 2 documento(s).", caminho.Mensagens.Single());
            // The process list, then the expedition screen.
            Assert.Equal(new[] { "ProcessoLista", "ControleExpedicao2" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
            // One document of the form a process, each addressed to the process's passive party.
            Assert.Equal(2, Executar("SELECT COUNT(DISTINCT d.Protocolo) FROM ExpedicaoDocumento d JOIN ExpedicaoDocumentoItem i ON i.IDExpedicaoDocumento = d.IDExpedicaoDocumento"
                + " JOIN ExpedicaoDocumentoParte p ON p.IDExpedicaoDocumentoItem = i.IDExpedicaoDocumentoItem WHERE d.Lote = @valor AND d.IDExpedicaoFormulario = 4905 AND p.IDParte = 990805", int.Parse(lote)));
        }

        [Fact]
        public void RemessaAOutraComarcaLancaOAndamento()
        {
            Executar("DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4907; DELETE FROM Andamento WHERE Protocolo = 990807; DELETE FROM Processo WHERE Protocolo = 990807; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 990807;"
                + ProcessoDeTeste + " VALUES (990807, '0990807-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Segredo, Agendar, Estagio, Automatico, bloquear_andamento, Carga, Imprensa, Interno) VALUES (990807, 'Remessa a outra comarca', 0, 0, 0, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (4907, 'Ofício de teste 4907', 'Ofício de remessa', 1, 990807, 0, 0, 9, 1, 0, 0, 0, 0, 0)");
            // The movement screen reads its date as the program's users write it (dd/MM/yyyy, Brazilian culture).
            System.Globalization.CultureInfo cultura = null;
            // Queued without waiting. Queue order puts it before the walk that NaJanela adds next,
            // and it keeps the old culture for the action queued after the walk.
            Fila.Add(() => { cultura = Thread.CurrentThread.CurrentCulture; Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); });
            Caminho caminho = Caminhar("MovimentoOutraComarca", null, tela =>
            {
                switch (tela.GetType().Name)
                {
                    case "ExpedicaoComarca":
                        Todos(tela).OfType<TextBox>().First().Text = "990807";
                        Todos(tela).OfType<ComboBox>().Last().SelectedValue = 4907;
                        break;
                    case "ListaAndamento":
                        // ListaAndamento starts a new movement. DetalhesAndamento then gets the
                        // type code and is marked confirmed.
                        Todos(tela).OfType<Button>().Single(b => b.Text == "Novo andamento").PerformClick();
                        break;
                    case "DetalhesAndamento":
                        Todos(tela).OfType<TextBox>().Single(t => t.Name == "txtCodigo").Text = "990807";
                        Todos(tela).OfType<RadioButton>().Single(r => r.Name == "raConfirmado").Checked = true;
                        break;
                }
            });
            // Restores the culture on the windows' thread after the walk, again by queue order and
            // without waiting.
            Fila.Add(() => Thread.CurrentThread.CurrentCulture = cultura);
            Executar("DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4907");
            Assert.Equal(new[] { "Andamento gravado com sucesso." }, caminho.Mensagens);
            // Six steps, from the comarca screen to the movement's finish.
            Assert.Equal(new[] { "ExpedicaoComarca", "ControleExpedicao2", "ListaAndamento", "TextoAndamento", "DetalhesAndamento", "FinalizarAndamento" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
            // The text names the comarca as the seeded database holds it.
            Assert.Equal("Processo remetido à Comarca de COMARCA DE EXEMPLO - Mato Grosso.", Executar("SELECT Descricao_ocorrencia FROM Andamento WHERE Protocolo = 990807"));
            // The generated key is read back once through App, as the host does.
            Assert.Equal(Executar("SELECT Chave_ocorrencia FROM Andamento WHERE Protocolo = 990807"), new App().GetChaveGerada());
        }

        [Fact]
        public void BaixaDoDiaLancadaNoProcessoDistribuido()
        {
            Executar("DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4909; DELETE FROM Andamento WHERE Protocolo = 990809; DELETE FROM Processo WHERE Protocolo = 990809; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 990809;"
                + ProcessoDeTeste + " VALUES (990809, '0990809-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Cod_grupo_andamento, Segredo, Agendar, Estagio, Automatico, bloquear_andamento, Carga, Imprensa, Interno) VALUES (990809, 'Baixa de teste', 25, 0, 0, 0, 0, 0, 0, 0, 0);"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (4909, 'Ofício de teste 4909', 'Ofício de baixa', 1, 990809, 0, 0, 9, 1, 0, 0, 0, 0, 0)");
            System.Globalization.CultureInfo cultura = null;
            // As in the test above, this is queued before the walk and undone by the action queued
            // after it.
            Fila.Add(() => { cultura = Thread.CurrentThread.CurrentCulture; Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); });
            Caminho caminho = Caminhar("MovimentoOutraComarca", null, tela =>
            {
                switch (tela.GetType().Name)
                {
                    case "ExpedicaoComarca":
                        Todos(tela).OfType<TextBox>().First().Text = "990809";
                        Todos(tela).OfType<ComboBox>().Last().SelectedValue = 4909;
                        break;
                    case "ListaAndamento":
                        Todos(tela).OfType<Button>().Single(b => b.Text == "Novo andamento").PerformClick();
                        break;
                    case "DetalhesAndamento":
                        // The type code is typed, then validated through ValidateChildren, before
                        // Confirmado is checked.
                        Todos(tela).OfType<TextBox>().Single(t => t.Name == "txtCodigo").Text = "990809";
                        // The type is checked as the user leaves its field.
                        ((ContainerControl)tela).ValidateChildren();
                        Todos(tela).OfType<RadioButton>().Single(r => r.Name == "raConfirmado").Checked = true;
                        break;
                }
            });
            Fila.Add(() => Thread.CurrentThread.CurrentCulture = cultura);
            Executar("DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4909");
            Assert.Equal(new[] { "Andamento gravado com sucesso." }, caminho.Mensagens);
            // Exactly one movement of the seeded type.
            Assert.Equal(1, Executar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 990809 AND Cod_tipo_andamento = 990809"));
            // the process's movement list, as ListaAndamento shows it, now holds the entry
            Assert.Equal(990809, TALNOBEX.Apolo.Core.Biz.BizApolo.GetAndamento(990809).Single().CodTipoAndamento);
        }

        [Fact]
        public void AndamentoAlteradoGuardaOJuizEAParteDispositivaEditada()
        {
            const string limpar = "DELETE FROM FluxoStep WHERE IdFluxo = 990810; DELETE FROM Fluxo WHERE IdFluxo = 990810; DELETE FROM AndamentoTexto WHERE Protocolo = 990810;"
                + " DELETE FROM AndamentoParteDispositiva WHERE Chave_ocorrencia IN (SELECT Chave_ocorrencia FROM Andamento WHERE Protocolo = 990810); DELETE FROM Andamento WHERE Protocolo = 990810; DELETE FROM Classe_Imprensa WHERE Cod_classe_imprensa = 501;"
                + " DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 990810; DELETE FROM substituicao_juiz WHERE Cod_juiz = 990810; DELETE FROM Juiz WHERE Cod_juiz = 990810;";
            // a second judge of the unit in March 2020, listed after the first one
            Executar(limpar + " SET IDENTITY_INSERT Fluxo ON; INSERT INTO Fluxo (IdFluxo, Name, Chave) VALUES (990810, 'Alterar andamento', 'AlterarAndamento990810'); SET IDENTITY_INSERT Fluxo OFF;"
                + " SET IDENTITY_INSERT FluxoStep ON; INSERT INTO FluxoStep (IdFluxoStep, IdFluxo, IdNextStep, Tipo, Params) VALUES (990810, 990810, 990811, 'FormView', 'DetalhesAndamento'), (990811, 990810, NULL, 'FormView', 'FinalizarAndamento'); SET IDENTITY_INSERT FluxoStep OFF;"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Segredo, Agendar, Estagio, Automatico, bloquear_andamento, Carga, Imprensa, Interno) VALUES (990810, 'Despacho', 0, 0, 0, 0, 0, 0, 0, 0);"
                + " INSERT INTO Juiz (Cod_juiz, Nome_juiz, Cargo) VALUES (990810, 'Juiz Substituto', 'Juiz de Direito');"
                + " INSERT INTO substituicao_juiz (Cod_lotacao, Data_inicio, Data_fim, Cod_juiz, Juiz_simultaneo) VALUES ('1VC', '2020-03-01', '2020-03-31', 990810, 1);"
                + " INSERT INTO Classe_Imprensa (Cod_classe_imprensa, Classe_imprensa) VALUES (501, 'Intimação');"
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_comarca, Agendar, Impedir_Alt, Confirmado, Data_andamento, Descricao_ocorrencia, Cod_juiz, Cod_classe_imprensa) VALUES (990810, '1VC', 990810, 1, 0, 0, 0, '2020-03-10', 'Despacho', 990810, 501);"
                + " INSERT INTO AndamentoTexto (Chave_ocorrencia, Protocolo, Texto) SELECT Chave_ocorrencia, Protocolo, Descricao_ocorrencia FROM Andamento WHERE Protocolo = 990810;"
                + " INSERT INTO AndamentoParteDispositiva (Chave_ocorrencia, Descricao_ocorrencia) SELECT Chave_ocorrencia, 'Intime-se.' FROM Andamento WHERE Protocolo = 990810");
            // Set before the movement is read below on the test thread, with the plain connection
            // string.
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => DadosTests.Conexao;
            DicionarioApolo adicionais = new DicionarioApolo();
            // The flow gets the movement to edit, as BizAndamento loads it, under tAndamento.
            // Single requires exactly one movement with that key.
            adicionais["tAndamento"] = TALNOBEX.Apolo.Core.Biz.BizAndamento.GetAndamento(Convert.ToInt32(Executar("SELECT Chave_ocorrencia FROM Andamento WHERE Protocolo = 990810"))).Single();
            // The movement screen reads its date as the program's users write it (dd/MM/yyyy, Brazilian culture).
            System.Globalization.CultureInfo cultura = null;
            // Queued ahead of the walk, as in the tests above, and undone in finally.
            Fila.Add(() => { cultura = Thread.CurrentThread.CurrentCulture; Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); });
            try
            {
                // the user leaves the date field, which the screen opens in, edits the ruling and saves as not confirmed
                Caminho caminho = Caminhar("AlterarAndamento990810", adicionais, tela =>
                {
                    if (tela.GetType().Name != "DetalhesAndamento") return;
                    // Moving focus to the folios field makes the date field lose focus, as a user
                    // leaving it would.
                    Controle<TextBox>(tela, "txtFolhas").Focus();
                    // textBox1 holds the ruling's dispositive part, which gets the new wording.
                    Controle<TextBox>(tela, "textBox1").Text = "Intimem-se as partes.";
                }, true);
                // Only the last message is checked, because the Yes/No questions answered along
                // the way are in the list too.
                Assert.Equal("Andamento gravado com sucesso.", caminho.Mensagens.Last());
                Assert.Equal(new[] { "DetalhesAndamento", "FinalizarAndamento" }, caminho.Passos);
                // The substitute judge seeded for that month stays on the movement.
                Assert.Equal(990810, Executar("SELECT Cod_juiz FROM Andamento WHERE Protocolo = 990810"));
                // The dispositive-part row now holds the edited text.
                Assert.Equal("Intimem-se as partes.", Executar("SELECT p.Descricao_ocorrencia FROM AndamentoParteDispositiva p JOIN Andamento a ON a.Chave_ocorrencia = p.Chave_ocorrencia WHERE a.Protocolo = 990810"));
            }
            finally
            {
                // Culture first, then cleanup, both whatever happened.
                Fila.Add(() => Thread.CurrentThread.CurrentCulture = cultura);
                Executar(limpar);
            }
        }

        [Fact]
        public void ProcessoInformadoCadastradoNosBensApreendidos()
        {
            Executar("DELETE FROM BensApreendidosMovimentoItem WHERE BensApreendidosMovimentoID IN (SELECT BensApreendidosMovimentoID FROM BensApreendidosMovimento WHERE NumeroOficio = '990808/2020');"
                + " DELETE FROM BensApreendidosItem WHERE Descricao = 'Faca 990808'; DELETE FROM BensApreendidosMovimento WHERE NumeroOficio = '990808/2020'; DELETE FROM BensApreendidosProcesso WHERE Protocolo = 990808;"
                + " DELETE FROM BensApreendidosOrgao WHERE BensApreendidosOrgaoID = 990808; DELETE FROM BensApreendidosVLCategoria WHERE BensApreendidosVLCategoriaID = 990808; DELETE FROM Andamento WHERE Protocolo = 990808; DELETE FROM Processo WHERE Protocolo = 990808;"
                + ProcessoDeTeste + " VALUES (990808, '0990808-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT BensApreendidosOrgao ON; INSERT INTO BensApreendidosOrgao (BensApreendidosOrgaoID, Nome) VALUES (990808, 'Delegacia de Teste'); SET IDENTITY_INSERT BensApreendidosOrgao OFF;"
                + " SET IDENTITY_INSERT BensApreendidosVLCategoria ON; INSERT INTO BensApreendidosVLCategoria (BensApreendidosVLCategoriaID, Nome) VALUES (990808, 'Arma branca'); SET IDENTITY_INSERT BensApreendidosVLCategoria OFF");
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["NrProtocolo"] = 990808;
            // The flow gets the case number and the inquérito number through the extra values. The
            // new process row is checked for the inquérito number.
            adicionais["NrInqueritoEAno"] = "5/2020";
            Caminho caminho = Caminhar("BensApreendidosFluxo", adicionais, tela =>
            {
                // Finds a control by Name anywhere on the screen; Single throws on none or
                // several.
                Func<string, Control> campo = nome => Todos(tela).Single(c => c.Name == nome);
                switch (tela.GetType().Name)
                {
                    case "ProcessoOficioLista":
                        ((Button)campo("btnNovo")).PerformClick();
                        break;
                    case "OficioCadastroEntrada":
                        // The entry screen comes back after the item is saved. A number already in
                        // the field marks that second visit, which is left as it is.
                        if (campo("txtNumeroOficio").Text != "") return;
                        campo("txtNumeroOficio").Text = "990808/2020";
                        campo("txtDestinatario").Text = "Delegacia de Teste";
                        ((RadioButton)campo("rdbTipoOrgao")).Checked = true;
                        ((ComboBox)campo("dplOrgao")).SelectedValue = "990808";
                        ((Button)campo("btnSalvar")).PerformClick();
                        ((Button)campo("btnCadastrarBemApreendido")).PerformClick();
                        break;
                    case "BemOficioCadastro":
                        // The first text box takes the item's description.
                        Todos(tela).OfType<TextBox>().First().Text = "Faca 990808";
                        // SelectedValue is matched by equality against the combo's values. The int
                        // here and the string "990808" given for the órgão must each be of their
                        // own combo's value type.
                        Todos(tela).OfType<ComboBox>().Single().SelectedValue = 990808;
                        Todos(tela).OfType<Button>().Single(b => b.Text == "Salvar").PerformClick();
                        break;
                }
            });
            // One box from saving the letter and one from saving the item.
            Assert.Equal(new[] { "Operação realizada com sucesso.", "Bem gravado com sucesso." }, caminho.Mensagens);
            // The entry screen appears twice, before and after the item screen.
            Assert.Equal(new[] { "ProcessoOficioLista", "OficioCadastroEntrada", "BemOficioCadastro", "OficioCadastroEntrada" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
            // The case is registered with its número único and the inquérito number from the extra
            // values.
            Assert.Equal("0990808-00.2020.8.11.0001", Executar("SELECT NumeroUnico FROM BensApreendidosProcesso WHERE Protocolo = 990808 AND NumeroInquerito = '5/2020'"));
            // The item is tied to the case and to the new letter, whose origin is the chosen
            // órgão, and it carries the chosen category.
            Assert.Equal(990808, Executar("SELECT i.BensApreendidosVLCategoriaID FROM BensApreendidosItem i JOIN BensApreendidosMovimentoItem mi ON mi.BensApreendidosItemID = i.BensApreendidosItemID JOIN BensApreendidosMovimento m ON m.BensApreendidosMovimentoID = mi.BensApreendidosMovimentoID"
                + " JOIN BensApreendidosProcesso p ON p.BensApreendidosProcessoID = m.BensApreendidosProcessoID AND p.BensApreendidosProcessoID = i.BensApreendidosProcessoID WHERE p.Protocolo = 990808 AND m.NumeroOficio = '990808/2020' AND m.OrgaoOrigemID = 990808 AND i.Descricao = 'Faca 990808'"));
            // The receipt movement certifies the letter and the case's número único.
            Assert.Equal("Certifico que recebi as apreensões relacionadas no Ofício n.º 990808/2020, referente ao n.º único 0990808-00.2020.8.11.0001", Executar("SELECT Descricao_ocorrencia FROM Andamento WHERE Protocolo = 990808"));
        }

        [Fact]
        public void BemDoProcessoEscolhidoLevaAoOficioDeSaida()
        {
            Executar("DELETE FROM BensApreendidosEncaminhamento WHERE BensApreendidosItemID = 990809; DELETE FROM BensApreendidosMovimentoItem WHERE BensApreendidosItemID = 990809; DELETE FROM BensApreendidosMovimento WHERE NumeroOficio = '990809/2020'; DELETE FROM BensApreendidosItem WHERE BensApreendidosItemID = 990809; DELETE FROM BensApreendidosProcesso WHERE Protocolo = 990809; DELETE FROM Andamento WHERE Protocolo = 990809; DELETE FROM Processo WHERE Protocolo = 990809;"
                + ProcessoDeTeste + " VALUES (990809, '0990809-00.2020.8.11.0001', '1VC', 1, 9, 9916, 1, 0, 0, 0, 0, 0);"
                + " SET IDENTITY_INSERT BensApreendidosProcesso ON; INSERT INTO BensApreendidosProcesso (BensApreendidosProcessoID, Protocolo, ComarcaID, BensApreendidosProcessoGUID, NumeroUnico, DataCadastro) VALUES (990809, 990809, 1, '00000000-0000-0000-0000-000000990809', '0990809-00.2020.8.11.0001', GETDATE()); SET IDENTITY_INSERT BensApreendidosProcesso OFF;"
                + " SET IDENTITY_INSERT BensApreendidosItem ON; INSERT INTO BensApreendidosItem (BensApreendidosItemID, BensApreendidosProcessoID, Descricao, Quantidade, QuantidadeAtualizada, Encaminhado, Codigo, DataCadastro, BensApreendidosItemGUID, BensApreendidosProcessoGUID)"
                + " VALUES (990809, 990809, 'Faca', 3, 3, 0, 990809, GETDATE(), '00000000-0000-0000-0001-000000990809', '00000000-0000-0000-0000-000000990809'); SET IDENTITY_INSERT BensApreendidosItem OFF");
            // sim true answers Yes to the question about moving on to the expedition screen.
            Caminho caminho = Caminhar("BensApreendidosEncaminhamentoFluxo", null, tela =>
            {
                if (tela.GetType().Name == "OficioCadastroSaida")
                {
                    // The letter number goes into its own field, and the other three fields get
                    // "Teste".
                    foreach (string campo in new[] { "txtNumeroOficio", "txtAssunto", "txtOrdemServico", "txtDestinatario" })
                        Todos(tela).Single(c => c.Name == campo).Text = campo == "txtNumeroOficio" ? "990809/2020" : "Teste";
                    Todos(tela).OfType<Button>().Single(b => b.Text == "Salvar").PerformClick();
                }
                // On the exit-letter screen, this check returns right after saving; only
                // EncaminharBens goes on.
                if (tela.GetType().Name != "EncaminharBens") return;
                Todos(tela).OfType<TextBox>().Single().Text = "990809";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Pesquisar").PerformClick();
                DataGridView grade = Todos(tela).OfType<DataGridView>().Single();
                // Column 0 marks the row, and column 4 takes the quantity to forward: 2 of the
                // item's 3.
                grade.Rows[0].Cells[0].Value = true;
                grade.Rows[0].Cells[4].Value = "2";
                Todos(tela).OfType<Button>().Single(b => b.Text == "Ofício de saída").PerformClick();
            }, true);
            // The save box, then the question that leads on to ControleExpedicao2.
            Assert.Equal(new[] { "Operação realizada com sucesso.", "Deseja ir para tela de Expedição ?" }, caminho.Mensagens);
            Assert.Equal(new[] { "EncaminharBens", "OficioCadastroSaida", "ControleExpedicao2" }, caminho.Passos);
            Assert.True(caminho.Finalizado);
            // 3 units minus the 2 forwarded leave 1, and the item is marked forwarded.
            Assert.Equal(1, Executar("SELECT QuantidadeAtualizada FROM BensApreendidosItem WHERE BensApreendidosItemID = 990809 AND Encaminhado = 1"));
            // The forwarding of 2 points through its GUID at the new exit letter, which is a
            // definitive discharge for the same case's record.
            Assert.Equal(2, Executar("SELECT e.Quantidade FROM BensApreendidosEncaminhamento e JOIN BensApreendidosMovimento m ON m.BensApreendidosMovimentoGUID = e.BensApreendidosNovoMovimentoGUID"
                + " WHERE e.BensApreendidosItemID = 990809 AND m.NumeroOficio = '990809/2020' AND m.BaixaDefinitiva = 1 AND m.BensApreendidosProcessoID = 990809"));
            // The movement text certifies the dispatch under the letter's number and the case's
            // número único.
            Assert.Equal("Certifico que despachei as apreensões relacionadas no Ofício n.º 990809/2020, referente ao n.º único 0990809-00.2020.8.11.0001", Executar("SELECT Descricao_ocorrencia FROM Andamento WHERE Protocolo = 990809"));
        }
    }
}
