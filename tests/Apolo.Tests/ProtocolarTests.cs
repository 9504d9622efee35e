/*
 * Drives the express protocol form end to end. Each test seeds rows with FluxoTests.Executar, lets
 * Usar open FormProtocolar and play one user action per turn, then checks the form's labels, the
 * rows written and the text sent to the printer. Each test removes its rows in finally. Usar hands
 * every window that Dialogos.Fechar offers to the test's callback and counts only FormProtocolar's
 * turns as steps, so each test is a switch from step number or window type to the next action. One
 * test calls the business layer directly after setting ApoloApp's static connection, unit and
 * matrícula.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The express protocol (FormProtocolar), opened as the host opens it (App.OpenForm) and used as
    /// a user uses it at the counter. Under Xvfb.
    /// </summary>
    [Collection("Servicos")]
    public class ProtocolarTests
    {
        /// <summary>
        /// The shared test connection, with the password kept after opening.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        /// <summary>
        /// Opens the form and, on the window on top, runs the user's next action (given the count of
        /// FormProtocolar's steps; null closes that window). Message boxes are noted and closed.
        /// The counter's machines run in pt-BR, as the host sets it.
        /// </summary>
        private static List<string> Usar(Func<Form, int, Action> acao)
        {
            List<string> mensagens = new List<string>();
            // Holds the forms that have an action queued and not yet finished. The closer is
            // called again while an action runs, and this set keeps it from queueing a second
            // action on the same form.
            HashSet<Form> ocupados = new HashSet<Form>();
            // Counts FormProtocolar's turns. It goes up only when that form is on top and idle, so
            // step 0 is its first turn and step 1 the next. Other windows always get 0.
            int passo = 0;
            // Holds the first exception from an action. Once it is set, every later turn closes
            // its window instead of acting, which unwinds the run.
            Exception erro = null;
            CultureInfo cultura = null;
            // Culture is a per-thread setting, so it is changed on the window thread, and the old
            // value is kept for the restore after the run.
            FluxoTests.NaJanela(() => { cultura = Thread.CurrentThread.CurrentCulture; Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR"); });
            Dialogos.Fechar(() => new App().OpenForm(Conexao, "FormProtocolar", 1, "1VC", new DicionarioApolo()), form =>
            {
                // Message boxes are recorded and answered here and never reach the test's
                // callback.
                if (Dialogos.Responder(form, mensagens, false)) return;
                // Only the last form in Application.OpenForms acts, so a form under an open dialog
                // waits for a later turn.
                if (ocupados.Contains(form) || Application.OpenForms.Cast<Form>().Last() != form) return;
                // The step is taken only after the guards above, so a turn skipped while the form
                // was busy or covered does not use up a step number.
                int n = form.GetType().Name == "FormProtocolar" ? passo++ : 0;
                ocupados.Add(form);
                // Outside the timer's tick, which a window opened from it would otherwise hold.
                form.BeginInvoke((Action)(() =>
                {
                    // A null action, or any turn after an error, becomes form.Close, so returning
                    // null from the callback ends that window.
                    try { ((erro == null ? acao(form, n) : null) ?? form.Close)(); }
                    catch (Exception ex) { erro = ex; }
                    finally { ocupados.Remove(form); }
                }));
            });
            FluxoTests.NaJanela(() => Thread.CurrentThread.CurrentCulture = cultura);
            // Wrapped so the failure surfaces on the test thread, with the original exception as
            // InnerException.
            if (erro != null) throw new Exception(erro.Message, erro);
            return mensagens;
        }


        [Fact]
        public void JuntadaNaOutraComarcaGravaODocumentoEImprimeOCarimbo()
        {
            // The other comarca's server is the database stand-in, named in its ComarcaOrfeu row.
            SqlConnectionStringBuilder servidor = new SqlConnectionStringBuilder(DadosTests.Conexao);
            // The same script runs before seeding, to clear leftovers from a failed run, and again
            // in finally.
            const string limpar = "DELETE FROM Documentos WHERE Protocolo_vinculado = 990401; DELETE FROM Processo WHERE Protocolo = 990401;"
                + " DELETE FROM Tipo_de_protocolo WHERE Cod_tipo_protocolo = 990401; DELETE FROM Comarca WHERE CodigoComarca = 990401;";
            // The Comarca row points at the server, database, user and password of the test
            // connection, so choosing "Comarca de teste" connects back to this same database.
            // Protocol type 990401 has Tipo 2.
            FluxoTests.Executar(limpar + Banco.Processo(990401) + " INSERT INTO Tipo_de_protocolo (Cod_tipo_protocolo, Tipo_protocolo, Tipo) VALUES (990401, 'Juntada de teste', 2);"
                + string.Format(" INSERT INTO Comarca (CodigoComarca, Comarca, ip_servidor, banco_de_dados, usuario, senha) VALUES (990401, 'Comarca de teste', '{0}', '{1}', '{2}', '{3}')",
                    servidor.DataSource, servidor.InitialCatalog, servidor.UserID, servidor.Password));
            // Starts one second back, so a printout made in the same second as the start still
            // counts.
            DateTime antes = DateTime.Now.AddSeconds(-1);
            string comarca = null;
            try
            {
                List<string> mensagens = Usar((form, passo) =>
                {
                    // FormProtocolar's turns are keyed by step number, and other windows by their
                    // type name.
                    switch (form.GetType().Name == "FormProtocolar" ? passo.ToString() : form.GetType().Name)
                    {
                        case "FormSelecionarComarca":
                            // The comarca is picked by the radio button's caption, and Single
                            // fails if that caption is missing or appears twice.
                            return () => { FluxoTests.Todos(form).OfType<RadioButton>().Single(r => r.Text == "Comarca de teste").Checked = true; FluxoTests.Controle<Button>(form, "btnSelecionarComarca").PerformClick(); };
                        case "0":
                            // Focus leaves the type code field after its text is set, so the
                            // form's handling on leaving that field runs before the next turn.
                            return () => { FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Focus(); FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Text = "990401"; FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Focus(); };
                        case "1":
                            return FluxoTests.Controle<Button>(form, "btnConsultarProcessoVinculado").PerformClick;
                        case "FormBuscarProcesso":
                            // Finds the seeded process and selects it, which hands control back to
                            // FormProtocolar.
                            return () => { FluxoTests.Controle<Control>(form, "txtBuscarProcesso").Text = "990401"; FluxoTests.Controle<Button>(form, "btnBuscarProcesso").PerformClick(); FluxoTests.Controle<Button>(form, "btnSelecionarProcesso").PerformClick(); };
                        case "2":
                            return () => { FluxoTests.Controle<ComboBox>(form, "cboDestino").SelectedValue = "1VC"; FluxoTests.Controle<Button>(form, "btnProtocolar").PerformClick(); };
                        case "3":
                            // Step 3 prints the stamp that is checked against AppTests.Impressos
                            // below.
                            return FluxoTests.Controle<Button>(form, "btnImprimir").PerformClick;
                        default:
                            // Any other window, or a later turn, has the comarca label read and is
                            // then closed.
                            comarca = FluxoTests.Controle<Control>(form, "lblDadosProtocoloComarca").Text;
                            return null;
                    }
                });

                Assert.Empty(mensagens);
                Assert.Equal("Comarca de teste", comarca);
                // The row linked to process 990401 must hold, joined by concat_ws, Tipo_vinculo 1,
                // situation 3, Autenticidade 8, recipient and location 1VC, and user 1.
                Assert.Equal("1|3|8|1VC|1VC|1", FluxoTests.Executar("SELECT concat_ws('|', Tipo_vinculo, Cod_situacao, Autenticidade, Cod_destinatario, Localizacao, Cod_usuario_protocolou) FROM Documentos WHERE Protocolo_vinculado = 990401"));
                int numero = Convert.ToInt32(FluxoTests.Executar("SELECT Protocolo FROM Documentos WHERE Protocolo_vinculado = 990401"));
                DateTime hora = Convert.ToDateTime(FluxoTests.Executar("SELECT Hora_protocolo FROM Documentos WHERE Protocolo_vinculado = 990401"));
                // The printed stamp line is the unit, the protocol date and time, then \x000E, the
                // protocol number, a slash and the year, and then the line end. For protocol 123
                // the tail reads "\x000E123/" followed by the four-digit year.
                Assert.Contains(string.Format("1VC - {0:dd/MM/yyyy HH:mm:ss} - \x000E{1}/{0:yyyy}", hora, numero) + Environment.NewLine,
                    AppTests.Impressos(antes));
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void UsuarioCriadoNaOutraComarcaNaoTomaOPerfilDeQuemTemOMesmoCodigo()
        {
            // In the other comarca's base the user's code belongs to someone else, whose row in 1VC names another role and profile.
            const string limpar = "DELETE FROM UsuarioxLotacoes WHERE Cod_usuario = 999998; DELETE FROM Usuarios WHERE Cod_usuario = 999998 OR Matricula = 991049; DELETE FROM Outras_Entidades WHERE Cod_Entidade = 991049;";
            // Code 999998 belongs to someone else, in comarca 2, with type 9 and a 1VC row whose
            // Usar_Permissoes_de is 1000009. Entity 991049 gives the test matrícula its name.
            FluxoTests.Executar(limpar + " INSERT INTO Usuarios (Cod_usuario, Nome_usuario, Cod_tipo_usuario, Matricula, Ativo, Cod_comarca) VALUES (999998, 'Outro usuário', 9, 991048, 1, 2);"
                + " INSERT INTO UsuarioxLotacoes (Cod_usuario, Cod_lotacao, Cod_comarca, Cod_tipo_usuario, Usar_Permissoes_de) VALUES (999998, '1VC', 1, 9, 1000009);"
                + " INSERT INTO Outras_Entidades (Cod_Entidade, Nome_Entidade, Matricula) VALUES (991049, 'Usuário de teste 991049', 991049)");
            // GetOrCreateUsuarioApolo runs outside any form, so the static connection, unit and
            // matrícula are set here before the call.
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "1VC";
            TALNOBEX.Apolo.ApoloApp.Matricula = 991049;
            try
            {
                var usuario = new TALNOBEX.Apolo.Core.Data.Usuario { Cod_usuario = 999998, Nome_usuario = "Usuário de teste 991049", Cod_Tipo_usuario = 3, Matricula = 991049, Ativo = true, Cod_Comarca = 1 };
                // The user passed in carries the clashing code 999998 and type 3.
                var novo = TALNOBEX.Apolo.Core.Biz.BizUsuarioApolo.GetOrCreateUsuarioApolo(usuario, true);

                // A new code, the given type 3 and no Usar_Permissoes_de together show that
                // nothing was taken from the 999998 rows.
                Assert.NotEqual(999998, novo.Cod_usuario);
                Assert.Equal((short)3, novo.Cod_Tipo_usuario);
                Assert.Null(novo.Usar_Permissoes_de);
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        /// <summary>
        /// The process looked up by part of its número único in the search window: number and vara
        /// (the last four digits then read as a year), or number, vara and year.
        /// </summary>
        [Theory]
        [InlineData("1220-15", 1220, 15, 2020)]
        [InlineData("9904041-22.2012", 9904041, 22, 2012)]
        public void ProcessoBuscadoPeloNumeroUnicoEmParte(string numero, int nuNumero, int nuDigito, int nuAno)
        {
            // NuNumero, NuDigito and NuAno get the case's values, which the partial número único
            // is matched against.
            FluxoTests.Executar("DELETE FROM Processo WHERE Protocolo = 990404;" + Banco.Processo(990404)
                + string.Format(" UPDATE Processo SET NuNumero = {0}, NuDigito = {1}, NuAno = {2} WHERE Protocolo = 990404", nuNumero, nuDigito, nuAno));
            string vinculado = null;
            try
            {
                List<string> mensagens = Usar((form, passo) =>
                {
                    switch (form.GetType().Name == "FormProtocolar" ? passo.ToString() : form.GetType().Name)
                    {
                        case "0":
                            return () => { FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Focus(); FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Text = "1"; FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Focus(); };
                        case "1":
                            return FluxoTests.Controle<Button>(form, "btnConsultarProcessoVinculado").PerformClick;
                        case "FormBuscarProcesso":
                            // The search form is closed explicitly after the selection.
                            return () => { FluxoTests.Controle<RadioButton>(form, "rbBuscarPorNumeroUnico").Checked = true; FluxoTests.Controle<Control>(form, "txtBuscarProcesso").Text = numero; FluxoTests.Controle<Button>(form, "btnBuscarProcesso").PerformClick(); FluxoTests.Controle<Button>(form, "btnSelecionarProcesso").PerformClick(); form.Close(); };
                        default:
                            // The label shows the protocol of the process that was linked, checked
                            // below against 990404.
                            vinculado = FluxoTests.Controle<Control>(form, "lblDadosProcessoProtocolo").Text;
                            return null;
                    }
                });

                Assert.Empty(mensagens);
                Assert.Equal("990404", vinculado);
            }
            finally
            {
                FluxoTests.Executar("DELETE FROM Processo WHERE Protocolo = 990404");
            }
        }

        [Fact]
        public void PeticaoInicialVaiAoDistribuidorComOCarimboSemAno()
        {
            // The seed's own initial-petition type (1) and distributor unit.
            const string documento = "FROM Documentos WHERE Cod_tipo_protocolo = 1 AND Autenticidade = 8 AND Protocolo = @valor";
            DateTime antes = DateTime.Now.AddSeconds(-1);
            string destino = null, numero = null;
            try
            {
                List<string> mensagens = Usar((form, passo) =>
                {
                    switch (passo)
                    {
                        case 0:
                            return () => { FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Focus(); FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Text = "1"; FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Focus(); };
                        case 1:
                            // Step 1 submits at once, with no process linked, so no search window
                            // appears.
                            return FluxoTests.Controle<Button>(form, "btnProtocolar").PerformClick;
                        case 2:
                            return FluxoTests.Controle<Button>(form, "btnImprimir").PerformClick;
                        default:
                            destino = FluxoTests.Controle<Control>(form, "lblDadosProtocoloDestino").Text;
                            // Read from the last window after printing; the number also identifies
                            // the row for the checks and the cleanup.
                            numero = FluxoTests.Controle<Control>(form, "lblDadosProtocoloNumeroProtocolo").Text;
                            return null;
                    }
                });

                Assert.Empty(mensagens);
                Assert.Equal("Distribuidor", destino);
                // A petition with no link is stored with Protocolo_vinculado 0, recipient 1VC and
                // location DIST.
                Assert.Equal("0|0|3|1VC|DIST", FluxoTests.Executar("SELECT concat_ws('|', Tipo_vinculo, Protocolo_vinculado, Cod_situacao, Cod_destinatario, Localizacao) " + documento, int.Parse(numero)));
                DateTime hora = Convert.ToDateTime(FluxoTests.Executar("SELECT Hora_protocolo " + documento, int.Parse(numero)));
                // Unlike the juntada stamp, this line ends with the number, with no slash and no
                // year.
                Assert.Contains(string.Format("1VC - {0:dd/MM/yyyy HH:mm:ss} - \x000E{1}", hora, numero) + Environment.NewLine,
                    AppTests.Impressos(antes));
            }
            finally
            {
                // A row exists to remove only if a number was read.
                if (!string.IsNullOrEmpty(numero))
                    FluxoTests.Executar("DELETE " + documento, int.Parse(numero));
            }
        }

        [Fact]
        public void JuntadaEmProcessoRemetidoAOutraComarcaERecusada()
        {
            const string limpar = "DELETE FROM Documentos WHERE Protocolo_vinculado = 990402; DELETE FROM Processo WHERE Protocolo = 990402; DELETE FROM Tipo_de_protocolo WHERE Cod_tipo_protocolo = 990402;";
            // The juntada type 990402 has Tipo 2. The process is given Cod_ult_tipo_and_ab_bx =
            // 323, and with that value the test expects the refusal below.
            FluxoTests.Executar(limpar + Banco.Processo(990402) + " UPDATE Processo SET Cod_ult_tipo_and_ab_bx = 323 WHERE Protocolo = 990402;"
                + " INSERT INTO Tipo_de_protocolo (Cod_tipo_protocolo, Tipo_protocolo, Tipo) VALUES (990402, 'Juntada de teste', 2)");
            string recusa = null;
            try
            {
                List<string> mensagens = Usar((form, passo) =>
                {
                    switch (passo)
                    {
                        case 0:
                            return () => { FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Focus(); FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Text = "990402"; FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Focus(); };
                        case 1:
                            // Leaving the process field for the destination runs the lookup, which
                            // sets the error label read on the next turn.
                            return () => { FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Text = "990402"; FluxoTests.Controle<Control>(form, "cboDestino").Focus(); };
                        case 2:
                            // The refusal is read, and Protocolar is then pressed anyway, to show
                            // that nothing gets written.
                            recusa = FluxoTests.Controle<Control>(form, "lblMensagemErroProtocoloVinculado").Text;
                            return FluxoTests.Controle<Button>(form, "btnProtocolar").PerformClick;
                        default:
                            return null;
                    }
                });

                Assert.Empty(mensagens);
                Assert.Equal("O processo destinatário do protocolo foi remetido para outra comarca ou entregue a parte. Protocolo não permitido.", recusa);
                // No document may be linked to the refused process.
                Assert.Equal(0, Convert.ToInt32(FluxoTests.Executar("SELECT COUNT(*) FROM Documentos WHERE Protocolo_vinculado = 990402")));
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void JuntadaEmProcessoRemetidoSegueRecusadaAoSairDoCampoDeNovo()
        {
            const string limpar = "DELETE FROM Documentos WHERE Protocolo_vinculado = 990403; DELETE FROM Processo WHERE Protocolo = 990403; DELETE FROM Tipo_de_protocolo WHERE Cod_tipo_protocolo = 990403;";
            FluxoTests.Executar(limpar + Banco.Processo(990403) + " UPDATE Processo SET Cod_ult_tipo_and_ab_bx = 323 WHERE Protocolo = 990403;"
                + " INSERT INTO Tipo_de_protocolo (Cod_tipo_protocolo, Tipo_protocolo, Tipo) VALUES (990403, 'Juntada de teste', 2)");
            try
            {
                Usar((form, passo) =>
                {
                    switch (passo)
                    {
                        case 0:
                            return () => { FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Focus(); FluxoTests.Controle<Control>(form, "txtCodTipoProtocolo").Text = "990403"; FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Focus(); };
                        case 1:
                            return () => { FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Text = "990403"; FluxoTests.Controle<Control>(form, "cboDestino").Focus(); };
                        case 2:
                            // Step 2 enters and leaves the process field a second time, so the
                            // refusal must hold after that second exit too.
                            return () => { FluxoTests.Controle<Control>(form, "txtProcessoVinculado").Focus(); FluxoTests.Controle<Control>(form, "cboDestino").Focus(); };
                        case 3:
                            return () => { FluxoTests.Controle<ComboBox>(form, "cboDestino").SelectedValue = "1VC"; FluxoTests.Controle<Button>(form, "btnProtocolar").PerformClick(); };
                        default:
                            return null;
                    }
                });

                // Zero rows show that the second exit kept the refusal in force when the
                // destination was set and the form submitted.
                Assert.Equal(0, Convert.ToInt32(FluxoTests.Executar("SELECT COUNT(*) FROM Documentos WHERE Protocolo_vinculado = 990403")));
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }
    }
}
