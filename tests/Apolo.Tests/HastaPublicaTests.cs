/*
 * Drives the auction screens end to end against the HastaPublica database. Each test seeds rows
 * with Bem and opens a screen through Usar, which runs LoadApp, answers message boxes and hands
 * the topmost window to a scripted callback. The test then checks the message texts it collected,
 * grid and label values it captured, report text from Relatorio, and the rows the screen wrote.
 * The constructor repoints the ConexaoHastaPublica setting before every test. Most callbacks count
 * calls in passo so the script runs only on the first window and every later window is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The auction screens (praça/leilão), opened by LoadApp as the host opens them, on the
    /// HastaPublica database (the setting ConexaoHastaPublica points at the database stand-in).
    /// </summary>
    [Collection("Servicos")]
    public class HastaPublicaTests
    {
        /// <summary>
        /// With Persist Security Info=True, SqlClient keeps the password in the ConnectionString
        /// after the connection opens, so code reading it back gets the full string.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        /// <summary>
        /// xUnit builds a new instance for each test, so this setting is reapplied before every
        /// test runs.
        /// </summary>
        public HastaPublicaTests()
        {
            // The generated Settings type is looked up by name through reflection, and its static
            // Default instance is read with a null target.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            // The ApplicationSettingsBase indexer changes the value in memory only; nothing is
            // saved to the config file because Save is never called.
            settings["ConexaoHastaPublica"] = "Data Source=127.0.0.1;Initial Catalog=HastaPublica;User ID=sa;Password=apolo";
        }

        /// <summary>
        /// A good of 1VC (key <paramref name="id"/>) in the given situation; with a lot of its own
        /// (same key) when <paramref name="lote"/>, scheduled for today and a month on (no third
        /// date) when <paramref name="agendado"/>.
        /// </summary>
        private static void Bem(int id, int situacao, bool lote = false, bool agendado = false)
        {
            // Deletes run in dependency order (control rows, lot link, lot, good, process) so a
            // rerun with the same id starts clean; everything then goes to the database as one
            // batch. IDENTITY_INSERT lets the good, and the lot, take the given id as their key.
            // The appraisal of 45300 is what the value-range and bid tests rely on. When agendado
            // is set, the lot gets auctioneer 900001, a first date of today and a second date 30
            // days later; otherwise all three are NULL.
            Banco.Executar(string.Format("DELETE FROM HastaPublicaControle WHERE cod_lote = {0}; DELETE FROM HastaPublicaBemxLote WHERE cod_lote = {0}; DELETE FROM HastaPublicaLote WHERE cod_lote = {0};"
                + " DELETE FROM HastaPublica WHERE IdHastaPublica = {0}; DELETE FROM Processo WHERE Protocolo = {0};", id)
                + Banco.Processo(id)
                + string.Format(" SET IDENTITY_INSERT HastaPublica ON; INSERT INTO HastaPublica (IdHastaPublica, Protocolo, DataAvaliacao, Descricao, ValorAvaliacao, Situacao, IDTipoBem, IDLotacao, Sustado)"
                + " VALUES ({0}, {0}, '2026-01-10', 'Bem de teste {0}', 45300, {1}, 2, '1VC', 0); SET IDENTITY_INSERT HastaPublica OFF;", id, situacao)
                + (!lote ? "" : string.Format(" SET IDENTITY_INSERT HastaPublicaLote ON; INSERT INTO HastaPublicaLote (cod_lote, data_inclusao, IDTipoLote, observacao, cod_leiloeiro, data_agendamento, data_segundo_agendamento)"
                + " VALUES ({0}, GETDATE(), 2, 'Lote de teste {0}', {1}, {2}, DATEADD(day, 30, {2})); SET IDENTITY_INSERT HastaPublicaLote OFF; INSERT INTO HastaPublicaBemxLote (cod_lote, cod_HastaPublica) VALUES ({0}, {0});",
                    id, agendado ? "900001" : "NULL", agendado ? "CONVERT(date, GETDATE())" : "NULL")));
        }

        /// <summary>
        /// The text of the report window the last action opened (closed here), or null.
        /// </summary>
        private static string Relatorio()
        {
            // A report window is recognised by its shape: a non-modal form holding a single
            // TextBox. OpenForms is in opening order, so LastOrDefault picks the newest one.
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.Modal && f.Controls.Count == 1 && f.Controls[0] is TextBox);
            if (janela == null) return null;
            string texto = janela.Controls[0].Text;
            // Closing it keeps a later Relatorio call from finding this window again.
            janela.Close();
            return texto;
        }

        /// <summary>
        /// Opens LoadApp <paramref name="codigo"/> and works it on the windows thread: message boxes
        /// are noted and answered "Yes" (or closed); each other window on top gets the user's next
        /// action from <paramref name="acao"/> (null closes it).
        /// </summary>
        private static List<string> Usar(int codigo, Func<Form, Action> acao)
        {
            // Collects message-box texts, plus unhandled exceptions from the windows thread
            // prefixed "Erro: ". A UI error therefore also fails the tests' Assert.Empty checks.
            List<string> mensagens = new List<string>();
            // Forms whose posted action has not finished yet, so repeated callbacks for the same
            // window don't queue a second action.
            HashSet<Form> ocupadas = new HashSet<Form>();
            ThreadExceptionEventHandler anotar = (o, a) => mensagens.Add("Erro: " + a.Exception.Message);
            // The handler is attached before LoadApp so errors raised during the whole session are
            // captured.
            Application.ThreadException += anotar;
            try
            {
                // LoadApp gets the connection string, 1, "1VC", the screen code and null;
                // Dialogos.Fechar invokes the lambda for windows shown while it runs.
                Dialogos.Fechar(() => new App().LoadApp(Conexao, 1, "1VC", codigo, null), form =>
                {
                    // A message box that Responder handled is finished here and never reaches
                    // acao.
                    if (Dialogos.Responder(form, mensagens, true)) return;
                    // Only the newest modal window is worked; windows hidden beneath it wait until
                    // it closes.
                    if (ocupadas.Contains(form) || Application.OpenForms.Cast<Form>().Last(f => f.Modal) != form) return;
                    // A null from acao means the user is done with this window, so it is closed.
                    Action proxima = acao(form) ?? form.Close;
                    ocupadas.Add(form);
                    // BeginInvoke posts the action to the window's message loop, so the callback
                    // returns before the action runs and possibly opens further modal dialogs. The
                    // finally clears the busy mark even when the action throws.
                    form.BeginInvoke((Action)(() => { try { proxima(); } finally { ocupadas.Remove(form); } }));
                });
            }
            finally
            {
                // Detaching the handler keeps later tests from adding to this list.
                Application.ThreadException -= anotar;
            }
            return mensagens;
        }

        [Fact]
        public void OficioDeEncaminhamentoMontadoNoModeloDado()
        {
            // Needs no screen: a plain-text model is written to the temp folder and must come back
            // through Preparar and GetText.
            string modelo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "oficio_encaminhamento.txt");
            System.IO.File.WriteAllText(modelo, "OFICIO DE ENCAMINHAMENTO AO LEILOEIRO");
            var oficio = new TALNOBEX.Apolo.Documento.Word.PracaLeilao.OfficioEncaminhamento { LocalModelo = modelo };
            oficio.Preparar();
            Assert.Contains("OFICIO DE ENCAMINHAMENTO AO LEILOEIRO", oficio.GetText());
        }

        [Fact]
        public void ConsultaBensAchaOBemESustaOBem()
        {
            // Seeds good 991006 with situation 2 and no lot.
            Bem(991006, 2);
            int achados = -1, passo = 0;
            string contador = null;
            bool semRegistro = true;
            List<string> mensagens = Usar(1006, form =>
            {
                // The first call gets the script; any later window gets null and is closed.
                if (passo++ > 0) return null;
                return () =>
                {
                    // Searches first for 991005 and then for 991006; the grid and label values
                    // read afterwards come from the second search only.
                    FluxoTests.Controle<ComboBox>(form, "cboTipoPesquisa").SelectedValue = 0;
                    FluxoTests.Controle<TextBox>(form, "textCodigoBem").Text = "991005";
                    FluxoTests.Controle<Button>(form, "btnPesquisa").PerformClick();
                    FluxoTests.Controle<TextBox>(form, "textCodigoBem").Text = "991006";
                    FluxoTests.Controle<Button>(form, "btnPesquisa").PerformClick();
                    DataGridView grade = FluxoTests.Controle<DataGridView>(form, "gridLotes");
                    achados = grade.Rows.Count;
                    contador = FluxoTests.Controle<Label>(form, "label4").Text;
                    semRegistro = FluxoTests.Controle<Label>(form, "labSemRegistro").Visible;
                    // Selects the found row and asks to suspend it; Usar answers Yes to the
                    // confirmation, which is why Sustado is expected to be true.
                    FluxoTests.Selecionar(grade, r => true);
                    FluxoTests.Controle<Button>(form, "btnSustar").PerformClick();
                };
            });
            // The confirmation must be the only message, so neither search may raise a message box
            // or a UI error.
            Assert.Equal(new[] { "Atenção, Esta ação fará com que este bem não vá a leilão\nEsse processo é irreversível\nDeseja Continuar?" }, mensagens);
            Assert.Equal(1, achados);
            Assert.Equal(" 1 Registro ", contador);
            Assert.False(semRegistro);
            Assert.Equal(true, Convert.ToBoolean(Banco.Escalar("SELECT Sustado FROM HastaPublica WHERE IdHastaPublica = 991006")));
        }

        [Fact]
        public void ConsultaBensPorFaixaDeValorAchaOBemDaFaixa()
        {
            Bem(991019, 2);
            List<int> achados = null;
            int passo = 0;
            List<string> mensagens = Usar(1006, form =>
            {
                if (passo++ > 0) return null;
                return () =>
                {
                    // Search type 4 is paired here with the range 45000 to 46000.
                    FluxoTests.Controle<ComboBox>(form, "cboTipoPesquisa").SelectedValue = 4;
                    FluxoTests.Controle<TextBox>(form, "txtValorInicial").Text = "45000";
                    FluxoTests.Controle<TextBox>(form, "txtValorFinal").Text = "46000";
                    FluxoTests.Controle<Button>(form, "btnPesquisa").PerformClick();
                    // Ids are read from the DataRowView behind each row. Contains is used instead
                    // of an exact list because other goods may also fall in the range.
                    achados = FluxoTests.Controle<DataGridView>(form, "gridLotes").Rows.Cast<DataGridViewRow>()
                        .Select(r => Convert.ToInt32(((System.Data.DataRowView)r.DataBoundItem)["IdHastaPublica"])).ToList();
                };
            });
            Assert.Empty(mensagens);
            // appraised at 45.300, inside the range 45.000 to 46.000
            Assert.Contains(991019, achados);
        }

        [Fact]
        public void ConsultaBensValorDigitadoFicaNaOrdem()
        {
            string digitado = null;
            int passo = 0;
            List<string> mensagens = Usar(1006, form =>
            {
                if (passo++ > 0) return null;
                return () =>
                {
                    // the court's machines run in pt-BR
                    System.Globalization.CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                    // Under pt-BR the decimal separator is a comma and thousands use a dot, which
                    // the expected "45.300,00" depends on.
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                    try
                    {
                        FluxoTests.Controle<ComboBox>(form, "cboTipoPesquisa").SelectedValue = 4;
                        TextBox valor = FluxoTests.Controle<TextBox>(form, "txtValorInicial");
                        // typed one key at a time, as the user types
                        foreach (char tecla in "45300")
                        {
                            // SelectedText inserts each character at the caret, as a keystroke
                            // would. OnKeyUp is protected and is raised through reflection with
                            // the matching digit key, e.g. '4' gives Keys.D0 + 4 = Keys.D4.
                            valor.SelectedText = tecla.ToString();
                            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(valor, new object[] { new KeyEventArgs(Keys.D0 + (tecla - '0')) });
                        }
                        digitado = valor.Text;
                    }
                    finally
                    {
                        // The previous culture is restored even on failure so later code on this
                        // thread is unaffected.
                        Thread.CurrentThread.CurrentCulture = cultura;
                    }
                };
            });
            Assert.Empty(mensagens);
            // The digits must stay in the order typed after each key-up reformats the box.
            Assert.Equal("45.300,00", digitado);
        }

        [Fact]
        public void ConsultaBensImprimeAntesDeBuscar()
        {
            string relatorio = null;
            int passo = 0;
            List<string> mensagens = Usar(1006, form =>
            {
                if (passo++ > 0) return null;
                return () =>
                {
                    // Prints with no search done, so the report must still come out with its
                    // title.
                    FluxoTests.Controle<Button>(form, "button1").PerformClick();
                    relatorio = Relatorio();
                };
            });
            Assert.Empty(mensagens);
            Assert.Contains("Relatório de Bens", relatorio);
        }

        [Fact]
        public void ConsultaLoteAchaOLoteEImprime()
        {
            // Seeds good 991007 together with a lot of the same number, unscheduled.
            Bem(991007, 2, lote: true);
            int achados = -1, passo = 0;
            string relatorio = null;
            List<string> mensagens = Usar(1007, form =>
            {
                if (passo++ > 0) return null;
                return () =>
                {
                    // Index 0 of the search type is used with a lot code.
                    FluxoTests.Controle<ComboBox>(form, "cboTipoDeBusca").SelectedIndex = 0;
                    FluxoTests.Controle<TextBox>(form, "txtCodigoLote").Text = "991007";
                    FluxoTests.Controle<Button>(form, "btnBuscar").PerformClick();
                    achados = FluxoTests.Controle<DataGridView>(form, "gridLotes").Rows.Count;
                    // The report is printed right after the search and must list the lot's good.
                    FluxoTests.Controle<Button>(form, "button1").PerformClick();
                    relatorio = Relatorio();
                };
            });
            Assert.Empty(mensagens);
            Assert.Equal(1, achados);
            Assert.Contains("Bem de teste 991007", relatorio);
        }

        [Fact]
        public void ControleLeilaoRegistraLancesEVenda()
        {
            // Agendado makes the lot scheduled for today with auctioneer 900001, which the
            // start-auction step needs in order to list it.
            Bem(991008, 2, lote: true, agendado: true);
            int passo = 0;
            List<string> mensagens = Usar(1008, form =>
            {
                // The bid and sale dialogs are recognised by name before passo is consulted, so
                // they don't use up the main screen's steps.
                switch (form.Name)
                {
                    case "FormControleLances": return () =>
                    {
                        // Two bids and then "sold", giving the three bid rows and the sale value
                        // checked below.
                        FluxoTests.Controle<Button>(form, "btnLance").PerformClick();
                        FluxoTests.Controle<Button>(form, "btnLance").PerformClick();
                        FluxoTests.Controle<Button>(form, "btnVendido").PerformClick();
                    };
                    case "FormAssociarVendaHastaPublica": return () =>
                    {
                        // The sale dialog's single grid is searched for buyer entity 900002.
                        FluxoTests.Selecionar(FluxoTests.Todos(form).OfType<DataGridView>().Single(), r => Convert.ToInt32(((System.Data.DataRowView)r.DataBoundItem)["Cod_Entidade"]) == 900002);
                        FluxoTests.Controle<Button>(form, "btnAssociar").PerformClick();
                    };
                }
                switch (passo++)
                {
                    case 0: return () =>
                    {
                        // First visit to the main screen: start the system, pick lot 991008 by the
                        // typed lot-list row, then start its auction.
                        FluxoTests.Controle<Button>(form, "btnIniciarSistema").PerformClick();
                        FluxoTests.Selecionar(FluxoTests.Controle<DataGridView>(form, "gridLote"), r => ((TALNOBEX.Apolo.Core.Data.DataSetHastaPublica.HastaPublicaLoteListaRow)((System.Data.DataRowView)r.DataBoundItem).Row).cod_lote == 991008);
                        FluxoTests.Controle<Button>(form, "btnIniciarLeilao").PerformClick();
                    };
                    case 1: return () =>
                    {
                        // When the bid window has closed, the main screen is on top again; the
                        // system is finished and the screen is closed.
                        FluxoTests.Controle<Button>(form, "btnFinalizarSistema").PerformClick();
                        form.Close();
                    };
                    default: return null;
                }
            });
            Assert.Equal(new[] { "Venda Registrada com Sucesso!" }, mensagens);
            // the lot opened at its appraisal, two bids (the second one step of 4.000 up), sold at the last bid
            Assert.Equal(3, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM HastaPublicaControle WHERE cod_lote = 991008 AND cod_acao IN (2, 3)")));
            // 49300 is the appraisal of 45300 plus one step of 4000.
            Assert.Equal(49300m, Convert.ToDecimal(Banco.Escalar("SELECT valor_lance FROM HastaPublicaControle WHERE cod_lote = 991008 AND cod_acao = 4")));
            // Result 1 must be stored with the chosen buyer on the lot.
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT cod_resultado FROM HastaPublicaLote WHERE cod_lote = 991008 AND cod_arrematante = 900002")));
            Assert.Equal(5, Convert.ToInt32(Banco.Escalar("SELECT Situacao FROM HastaPublica WHERE IdHastaPublica = 991008")));
            // Reads the newest control row across all lots, so it expects finishing the system to
            // write the last row after the sale.
            Assert.Equal(6, Convert.ToInt32(Banco.Escalar("SELECT TOP 1 cod_acao FROM HastaPublicaControle ORDER BY cod_hastapublica_controle DESC")));
        }

        [Theory]
        [InlineData(1009, "Relatório de Bens por Resultado", 991009)]
        [InlineData(1015, "Relatório de Bens Sustados", 991015)]
        [InlineData(1017, "Relatório de Bens em Carga na Central", 991017)]
        public void RelatorioDeBensMostraOsBensDoFiltro(int codigo, string titulo, int id)
        {
            // Only the result report (1009) needs a lot; it gets result 2, and the sustained
            // report (1015) needs Sustado set. 1017 uses the good as seeded.
            Bem(id, 2, lote: codigo == 1009);
            if (codigo == 1009) Banco.Executar("UPDATE HastaPublicaLote SET cod_resultado = 2 WHERE cod_lote = " + id);
            if (codigo == 1015) Banco.Executar("UPDATE HastaPublica SET Sustado = 1 WHERE IdHastaPublica = " + id);
            int passo = 0;
            string relatorio = null;
            List<string> mensagens = Usar(codigo, form =>
            {
                if (passo++ > 0) return null;
                return () =>
                {
                    // For 1009 the screen's only ComboBox is set to result 2 to match the seeded
                    // lot.
                    if (codigo == 1009) FluxoTests.Todos(form).OfType<ComboBox>().Single().SelectedValue = 2;
                    FluxoTests.Controle<Button>(form, "btnImprimir").PerformClick();
                    relatorio = Relatorio();
                };
            });
            Assert.Empty(mensagens);
            Assert.Contains(titulo, relatorio);
            Assert.Contains("Bem de teste " + id, relatorio);
        }

        [Fact]
        public void AgendarLeilaoAgendaOLoteComOLeiloeiro()
        {
            Bem(991013, 2, lote: true);
            int passo = 0;
            List<string> mensagens = Usar(1013, form =>
            {
                if (passo++ > 0) return null;
                return () =>
                {
                    // Lot type 2 matches the IDTipoLote that Bem writes.
                    FluxoTests.Controle<ComboBox>(form, "cboTipoLote").SelectedValue = 2;
                    DataGridView grade = FluxoTests.Controle<DataGridView>(form, "gridBens");
                    // Column 1 holds the good's id and column 0 its tick box; only the row of
                    // 991013 is ticked.
                    grade.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[1].Value == 991013).Cells[0].Value = true;
                    foreach (string data in new[] { "datePrimeiro", "dateSegundo" })
                        typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(FluxoTests.Controle<DateTimePicker>(form, data), new object[] { EventArgs.Empty });
                    FluxoTests.Controle<Button>(form, "btnAgendar").PerformClick();
                };
            });
            Assert.Equal(new[] { "Os Itens Selecionados serão agendados\nDeseja Continuar?" }, mensagens);
            // The lot must now point to an auctioneer whose entity is 900001 and carry today as
            // its first date.
            Assert.Equal(900001, Convert.ToInt32(Banco.Escalar("SELECT h.entidade_leiloeiro FROM HastaPublicaLote l JOIN HastaPublicaLeiloeiro h ON h.cod_leiloeiro = l.cod_leiloeiro WHERE l.cod_lote = 991013 AND l.data_agendamento = CONVERT(date, GETDATE())")));
        }

        [Fact]
        public void FinalizarPracaLeilaoFinalizaOsBens()
        {
            // Seeds situation 1 with no lot.
            Bem(991014, 1);
            int passo = 0;
            List<string> mensagens = Usar(1014, form =>
            {
                if (passo++ > 0) return null;
                return () =>
                {
                    DataGridView grade = FluxoTests.Controle<DataGridView>(form, "gridBens");
                    foreach (DataGridViewRow linha in grade.Rows)
                        linha.Cells[0].Value = (int)linha.Cells[1].Value == 991014;
                    // On this screen the button named btnAgendar is the one that finishes the
                    // ticked goods.
                    FluxoTests.Controle<Button>(form, "btnAgendar").PerformClick();
                };
            });
            Assert.Equal(new[] { "Os Itens Selecionados serão Finalizados\nDeseja Continuar?" }, mensagens);
            // Finishing moves the good from situation 1 to 3.
            Assert.Equal(3, Convert.ToInt32(Banco.Escalar("SELECT Situacao FROM HastaPublica WHERE IdHastaPublica = 991014")));
        }
    }
}
