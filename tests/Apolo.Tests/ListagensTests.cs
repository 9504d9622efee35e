/*
 * Tests of the protocol's listing screens, each built the same way: fixed-id rows are seeded
 * through FluxoTests.Executar, a screen is opened and driven by Usar, and the noted messages and
 * resulting database rows are asserted, with Limpar run in a finally block. Usar hands each top
 * window to a per-test callback that returns the next user action. The callback keeps its own step
 * state, such as a counter or a done flag, so it can tell which action comes next. The screens
 * themselves write the rows the asserts read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso;
using TALNOBEX.Apolo.Model.ProtocoloExpresso;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The protocol's listings (cargas), under Xvfb: the protocol unit builds a listing of its
    /// documents for a court unit and sends it (FormGerenciaListagens, FormListagem); the unit
    /// receives or rejects each item (FormReceberListagem). Both opened as the host opens them.
    /// </summary>
    [Collection("Servicos")]
    public class ListagensTests
    {
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        /// <summary>
        /// The protocol unit, a juntada type and a document protocoled there, linked to a process of 1VC.
        /// </summary>
        private static void Preparar(int id)
        {
            // The host has the screens' assembly loaded before it opens one by name.
            GC.KeepAlive(typeof(FormListagem));
            // Limpar runs first so that rows left by an interrupted run do not collide with the
            // fixed keys inserted here. @valor is today's date and fills both Data_protocolo and
            // Hora_protocolo. IDENTITY_INSERT lets Id_documento equal id, so the asserts can find
            // the row. Protocolo_vinculado is also id, the same id passed to Banco.Processo.
            FluxoTests.Executar(Limpar(id)
                + " INSERT INTO Lotacao (Cod_lotacao, Lotacao, Local, Cod_tipo_lotacao, Ativa, Cod_comarca) VALUES ('99PROT', 'Protocolo de teste', 1, 2, 1, 1);"
                + " INSERT INTO Tipo_de_protocolo (Cod_tipo_protocolo, Tipo_protocolo, Tipo) VALUES (9950, 'Juntada de teste', 2);"
                + Banco.Processo(id)
                + " SET IDENTITY_INSERT Documentos ON; INSERT INTO Documentos (Id_documento, Protocolo, Data_protocolo, Hora_protocolo, Cod_usuario_protocolou, Cod_situacao, Autenticidade, Cod_tipo_protocolo, Protocolo_vinculado, Seq_carga, Seq_carga2, Cod_comarca)"
                + string.Format(" VALUES ({0}, {0}, @valor, @valor, 1, 3, 8, 9950, {0}, 0, 0, 1); SET IDENTITY_INSERT Documentos OFF;", id),
                DateTime.Today);
        }

        private static string Limpar(int id)
        {
            // Cargas rows are deleted by origin '99PROT', not by number, because the listing made
            // by the screen gets a Seq_Carga the test does not know in advance. Items go before
            // their listings, and the unit and protocol type go last.
            return string.Format("DELETE FROM [Cargas-Itens] WHERE Id_documento = {0}; DELETE FROM Cargas WHERE Origem = '99PROT';"
                + " DELETE FROM Documentos WHERE Id_documento = {0}; DELETE FROM Processo WHERE Protocolo = {0};"
                + " DELETE FROM Tipo_de_protocolo WHERE Cod_tipo_protocolo = 9950; DELETE FROM Lotacao WHERE Cod_lotacao = '99PROT';", id);
        }

        /// <summary>
        /// What the user does: a protected On... of the control (a drop-down closed, a link clicked).
        /// </summary>
        private static void Evento(Control controle, string metodo, EventArgs args)
        {
            // The parameter type is taken from args, so an OnCellContentClick overload that takes
            // DataGridViewCellEventArgs is matched exactly. Invoke wraps an exception from the
            // handler in a TargetInvocationException.
            controle.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(controle, new object[] { args });
        }

        /// <summary>
        /// Opens the screen and works it on the windows thread: message boxes are noted and
        /// answered "Yes" (or closed); the top window gets the user's next action from
        /// <paramref name="acao"/>, through the message queue (null closes it). Errors in the
        /// screens' events are noted too.
        /// </summary>
        private static List<string> Usar(string tela, string lotacao, Func<Form, Action> acao)
        {
            List<string> mensagens = new List<string>();
            // Holds each form whose queued action is still running, so the handler does not queue
            // a second action for it while a click inside that action is still open.
            HashSet<Form> ocupadas = new HashSet<Form>();
            // Event errors join the message list with an "Erro: " prefix, so any error makes the
            // tests' message asserts fail.
            ThreadExceptionEventHandler anotar = (o, a) => mensagens.Add("Erro: " + a.Exception.Message);
            Application.ThreadException += anotar;
            try
            {
                Dialogos.Fechar(() => new App().OpenForm(Conexao, tela, 1, lotacao, new DicionarioApolo()), form =>
                {
                    if (Dialogos.Responder(form, mensagens, true)) return;
                    // Only the last open form, the top one, may act. The management screen
                    // therefore waits while a FormListagem it opened is showing.
                    if (ocupadas.Contains(form) || Application.OpenForms.Cast<Form>().Last() != form) return;
                    // A callback that returns null closes the form, which ends the walk for that
                    // window.
                    Action proxima = acao(form) ?? form.Close;
                    ocupadas.Add(form);
                    // The action runs later through the message queue, not inside the handler. The
                    // form is removed in finally, so a throwing action does not stop that form
                    // from ever acting again.
                    form.BeginInvoke((Action)(() => { try { proxima(); } finally { ocupadas.Remove(form); } }));
                });
            }
            finally
            {
                // Unsubscribed so that errors from later tests are not added to this list.
                Application.ThreadException -= anotar;
            }
            return mensagens;
        }

        [Fact]
        public void ListagemCriadaEEnviadaParaAVara()
        {
            Preparar(990950);
            try
            {
                int passo = 0;
                // passo counts actions on the management screen only. The FormListagem check comes
                // first, so the new listing's window does not use up a step.
                List<string> mensagens = Usar("FormGerenciaListagens", "99PROT", form =>
                {
                    // The new listing: every document ticked, saved, closed.
                    if (form is FormListagem) return () =>
                    {
                        FluxoTests.Controle<CheckBox>(form, "checkTodos").Checked = true;
                        FluxoTests.Controle<Button>(form, "btnSalvar").PerformClick();
                        form.Close();
                    };
                    switch (passo++)
                    {
                        case 0: return () =>
                        {
                            ComboBox lotacao = FluxoTests.Controle<ComboBox>(form, "ddlLotacao");
                            lotacao.SelectedValue = "1VC";
                            // After choosing 1VC, the drop-down's closed event is raised, as it
                            // would follow a user's choice.
                            Evento(lotacao, "OnDropDownClosed", EventArgs.Empty);
                            FluxoTests.Controle<Button>(form, "btnNovaListagem").PerformClick();
                        };
                        case 1: return () =>
                        {
                            DataGridView grade = FluxoTests.Controle<DataGridView>(form, "gridViewListagens");
                            DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => ((CargaListagem)r.DataBoundItem).Destino == "1VC");
                            // CurrentCell is set to the first visible cell, because WinForms
                            // refuses an invisible cell as current.
                            grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            FluxoTests.Controle<Button>(form, "btnEnviarSelecionado").PerformClick();
                        };
                        // From the third turn on the screen is closed, after the send's message
                        // has been noted.
                        default: return null;
                    }
                });

                Assert.Equal(new[] { "Enviado com sucesso!" }, mensagens);
                // seq is the listing the screen created, found by origin, destination and its sent
                // and finished flags. It is then passed as @valor to the next two queries.
                int seq = Convert.ToInt32(FluxoTests.Executar("SELECT Seq_Carga FROM Cargas WHERE Origem = '99PROT' AND Destino = '1VC' AND Confirmado_Envio = 1 AND Lista_finalizada = 1 AND Cod_Tipo_Andamento = 0"));
                Assert.Equal(990950, FluxoTests.Executar("SELECT Protocolo FROM [Cargas-Itens] WHERE Seq_Carga = @valor AND Id_documento = 990950 AND Proc_doc = 1 AND Recebido = 0", seq));
                // The document now points at the listing through Seq_carga2, while its Seq_carga
                // stays 0 until a unit receives it.
                Assert.Equal(seq, FluxoTests.Executar("SELECT Seq_carga2 FROM Documentos WHERE Id_documento = 990950 AND Seq_carga = 0 AND Cod_destinatario = '99PROT'"));
            }
            finally
            {
                FluxoTests.Executar(Limpar(990950));
            }
        }

        /// <summary>
        /// A listing sent from the protocol to 1VC, opened in 1VC: its item received, or rejected
        /// (after the question), which hands the document back to the protocol.
        /// </summary>
        [Theory]
        [InlineData("ColReceber", "", "Recebido = 1 AND Cod_usuario_recebeu = 1 AND Data_recebimento IS NOT NULL", "Seq_carga = 990951 AND Cod_destinatario = '1VC'")]
        [InlineData("ColRejeitar", "Tem certeza que deseja cancelar o recebimento do item?", "Recebido = 2 AND Cod_usuario_cancelou = 1 AND Data_cancelamento IS NOT NULL", "Seq_carga = 0 AND Seq_carga2 = 0")]
        public void ItemDaListagemRecebidoOuRejeitadoNaVara(string coluna, string pergunta, string item, string documento)
        {
            Preparar(990951);
            // Seeds listing 990951 as already sent and finished, holding one unreceived item, and
            // marks the document as sent in it. @valor here is the current time.
            FluxoTests.Executar("INSERT INTO Cargas (Seq_Carga, Tipo_Origem, Origem, Tipo_Destino, Destino, Data, Obs, Confirmado_Envio, Cod_Tipo_Andamento, Delegar_And, Cod_Usuario_Remetente, Urgente, Lista_finalizada, Cod_Comarca)"
                + " VALUES (990951, 1, '99PROT', 1, '1VC', @valor, 'Protocolo Expresso - Listagem', 1, 0, 0, 1, 0, 1, 1);"
                + " INSERT INTO [Cargas-Itens] (Seq_Carga, Proc_doc, Protocolo, Id_documento, Recebido, Cod_Comarca) VALUES (990951, 1, 990951, 990951, 0, 1);"
                + " UPDATE Documentos SET Seq_carga2 = 990951, Cod_destinatario = '99PROT', Tipo_destinatario = 1 WHERE Id_documento = 990951", DateTime.Now);
            try
            {
                // The flag gives the receiving screen exactly one action. Its next turn returns
                // null, so the screen is closed.
                bool feito = false;
                List<string> mensagens = Usar("FormReceberListagem", "1VC", form =>
                {
                    if (feito) return null;
                    feito = true;
                    return () =>
                    {
                        DataGridView cargas = FluxoTests.Controle<DataGridView>(form, "gridCargas");
                        DataGridViewRow carga = cargas.Rows.Cast<DataGridViewRow>().Single(r => ((CargaListagem)r.DataBoundItem).SeqCarga == 990951);
                        cargas.CurrentCell = carga.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        DataGridView itens = FluxoTests.Controle<DataGridView>(form, "gridCargaItens");
                        // Row 0 is the listing's only item, and coluna picks the receive or reject
                        // link column by name.
                        Evento(itens, "OnCellContentClick", new DataGridViewCellEventArgs(itens.Columns[coluna].Index, 0));
                    };
                });

                // Receiving shows no message box; rejecting shows only the confirmation question.
                Assert.Equal(pergunta == "" ? new string[0] : new[] { pergunta }, mensagens);
                Assert.Equal(990951, FluxoTests.Executar("SELECT Protocolo FROM [Cargas-Itens] WHERE Seq_Carga = 990951 AND Id_documento = 990951 AND " + item));
                // Receiving moves the document into listing 990951 addressed to 1VC. Rejecting
                // zeroes both Seq_carga and Seq_carga2.
                Assert.Equal(990951, FluxoTests.Executar("SELECT Protocolo FROM Documentos WHERE Id_documento = 990951 AND " + documento));
            }
            finally
            {
                FluxoTests.Executar(Limpar(990951));
            }
        }
    }
}
