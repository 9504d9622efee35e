/*
 * Lets an operator find schedulings by number, CPF or OAB, inspect the protocols of the chosen
 * one, drop checked protocols from it and generate its carga, and separately print a report of
 * schedulings for a pickup date. Every search result, row change and post-save refresh goes
 * through CarregaAgendamento, which sets AgendamentoSelecionado and ProtocolosCarga, fills the
 * detail labels and protocol grid, and enables the two action buttons only when a scheduling is
 * loaded. The carga and delete handlers read that shared state, run the backend call inside
 * TaskDialog.Start, then reload the grids. LoadControl must run first: it sets up the list of
 * schedulings already handled and expects BaseForm to be assigned by the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.MiniFluxo.AgendamentoCarga;
using TALNOBEX.Apolo.Core.Biz;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Interface
{
    public partial class AgendamentoCargaFlow : UserControl, IFlowUserControl
    {
        private int codUsuario;
        /// <summary>
        /// Lotação code copied at load; the report count and report data both filter by this copy.
        /// </summary>
        private string codLotacao;

        public AgendamentoCargaFlow()
            : base()
        {
            InitializeComponent();
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public Control Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// BaseForm is used right away, so the host must set it before calling this.
        /// </summary>
        public void LoadControl(FlowContext context)
        {
            Context = context;

            BaseForm.Titulo = "Agendamento de Carga";
            BaseForm.Subtitulo = "Relatório de Cargas do dia.";
            BaseForm.MostrarRodape = false;

            this.codUsuario = ApoloApp.CodigoUsuario;
            this.codLotacao = ApoloApp.CodigoLotacao;

            // The dd/MM/yyyy text fits the 00/00/0000 mask and the exact format that
            // btGerarRelatorio_Click parses.
            tbDataRetirada.Text = DateTime.Now.ToString("dd/MM/yyyy");

            // The report filter box stays off until cbFiltrarAdvogado is checked.
            tbFiltroCPFouOAB.Enabled = false;

            // Only the designer columns appear, each bound through its DataPropertyName.
            gridAgendamentos.AutoGenerateColumns = false;

            tbFiltroCPFouOAB.GotFocus += TbFiltroCPFouOAB_GotFocus;
            tbDataRetirada.GotFocus += TbDataRetirada_GotFocus;

            // Starts with an empty detail panel and both action buttons disabled.
            CarregaAgendamento(null);

            // Holds the scheduling numbers whose carga succeeded while this control was open;
            // button1_Click checks it to refuse a second carga for the same one.
            IDAgendamentosComCargaJaEfetuada = new List<int>();
        }

        private void TbDataRetirada_GotFocus(object sender, EventArgs e)
        {
        }

        private void TbFiltroCPFouOAB_GotFocus(object sender, EventArgs e)
        {
        }

        public void UnloadControl()
        {
        }

        /// <summary>
        /// Rebinds the scheduling grid to the backend result for the search text. With exactly one
        /// match it selects that row and loads it; with zero or several it clears the detail panel,
        /// leaving the user to pick a row.
        /// </summary>
        private void BuscarAgendamento(bool exibirMsgNaoEncontrado)
        {
            var agendamentos = BizAgendamentoCarga.GetAgendamentos(tbNumAgendamentoCPFOAB.Text);
            var bindingAgendameto = new BindingSource(new BindingList<AgendamentoGrid>(agendamentos), null);

            gridAgendamentos.DataSource = bindingAgendameto;

            if (agendamentos.Count == 1)
            {
                gridAgendamentos.Rows[0].Selected = true;
                CarregaAgendamento(agendamentos.First());
            }
            else
            {
                CarregaAgendamento(null);
            }

            // Both operands are plain bools, so & behaves like &&; the refresh after a carga
            // passes false to avoid this message.
            if (!agendamentos.Any() & exibirMsgNaoEncontrado)
            {
                MessageBox.Show("Nenhum agendamento encontrado.");
            }
        }

        private void btBuscarAgendamento_Click(object sender, EventArgs e)
        {
            BuscarAgendamento(true);
        }

        #region -===[ Grid de Agendamentos ]===-

        /// <summary>
        /// Null whenever the detail panel is empty; the action buttons that read it are disabled in
        /// that state.
        /// </summary>
        private AgendamentoGrid AgendamentoSelecionado;

        /// <summary>
        /// The null branch binds an empty list rather than null so the protocol grid keeps its
        /// columns and shows no rows.
        /// </summary>
        private void CarregaAgendamento(AgendamentoGrid agendamento)
        {
            AgendamentoSelecionado = agendamento;

            if(agendamento == null)
            {
                lbNumAgendamento.Text = "";
                lbCPFAdvogado.Text = "";
                lbOABAdvogado.Text = "";
                lbNomeAdvogado.Text = "";
                lbQtdeProcessos.Text = "";

                BindingSource bindProcesso = new BindingSource(new BindingList<ProcessoDoAgendamento>(new List<ProcessoDoAgendamento>()), null);
                gridProtocolosSelecionado.DataSource = bindProcesso;

                btGerarCarga.Enabled = false;
                btExcluirProcessos.Enabled = false;

                return;
            }

            lbNumAgendamento.Text = agendamento.NumeroAgendamento;
            lbCPFAdvogado.Text = agendamento.CPF;
            lbOABAdvogado.Text = agendamento.OAB;
            lbNomeAdvogado.Text = agendamento.NomeAdvogado;

            // int.Parse throws a FormatException if NumeroAgendamento is not numeric.
            var processos = BizAgendamentoCarga.GetProcessosDoAgendamentos(int.Parse(agendamento.NumeroAgendamento));

            // The grid shows string copies of the protocols, while ProtocolosCarga keeps the int
            // values sent to the carga; btExcluirProcessos_Click parses the strings back.
            var bindingProcesso = new BindingSource(new BindingList<ProcessoDoAgendamento>(processos.Select(x => new ProcessoDoAgendamento { Protocolo = x.Protocolo.ToString() }).ToList()), null);

            gridProtocolosSelecionado.DataSource = bindingProcesso;

            ProtocolosCarga = processos.Select(x => x.Protocolo).ToArray();

            btGerarCarga.Enabled = true;
            btExcluirProcessos.Enabled = true;

            lbQtdeProcessos.Text = processos.Count.ToString();

            // Each checkbox starts as a real bool false, because the delete handler and the row
            // toggle only act on cells whose value is a bool.
            foreach (DataGridViewRow r in gridProtocolosSelecionado.Rows)
            {
                ((DataGridViewCheckBoxCell)r.Cells[0]).Value = false;
            }
        }

        private void gridAgendamentos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void gridAgendamentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        #endregion

        #region -===[ Carga ]===-

        /// <summary>
        /// Null until the first non-null CarregaAgendamento; the null branch leaves the previous
        /// array in place.
        /// </summary>
        int[] ProtocolosCarga;
        List<int> IDAgendamentosComCargaJaEfetuada;
        /// <summary>
        /// Checks run in order: a carga already made this session, then an empty protocol list,
        /// then the user's confirmation.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //  validando se este Agendamento já sofreu Carga:
            if(this.IDAgendamentosComCargaJaEfetuada.Contains(int.Parse(AgendamentoSelecionado.NumeroAgendamento)))
            {
                MessageBox.Show("Este Agendamento já sofreu Carga.");
                return;
            }

            //  Verificando se existem Protocolos para Carga:
            if (!ProtocolosCarga.Any())
            {
                MessageBox.Show("Este Agendamento não possui Protocolos para Carga.");
                return;
            }

            if (MessageBox.Show("Gerar carga para o Agendamento selecionado?", "Carga", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // The scheduling number is added to the list only after both the carga insert
                    // and the finalize call return without throwing.
                    TaskDialog.Start(delegate(Action<int?, string> setProgress, TaskDialog dialog)
                        {
                            string ComarcaAtual = BizComarca.GetComarcaLocal().Comarca;

                            setProgress(70, "Aguarde, salvando alterações...");

                            // The movement text reads, e.g., "De: <local comarca>\r\nPara:
                            // Advogado: <lawyer name>." with a line break between the two parts.
                            BizCarga.InserirCargaEReceberProcesso(
                                    ProtocolosCarga, ApoloApp.CodigoLotacao, AgendamentoSelecionado.Cod_Advogado,
                                    1, 2, false,
                                    91,
                                    ApoloApp.CodigoUsuario,
                                    string.Format("De: {0}\r\nPara: Advogado: {1}.", ComarcaAtual, AgendamentoSelecionado.NomeAdvogado),
                                    null,0, true, 91, null);

                            var IDAgendamento = int.Parse(AgendamentoSelecionado.NumeroAgendamento);
                                 
                            BizAgendamentoCarga.FinalizarAgendamento(IDAgendamento);

                            IDAgendamentosComCargaJaEfetuada.Add(IDAgendamento);
                        });

                    // Reruns the last search with the same text and no not-found message, so the
                    // grid and detail panel are reloaded from the backend.
                    BuscarAgendamento(false);

                    MessageBox.Show("Carga efetuada com sucesso.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha ao gerar carga: " + ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Unchecking also empties the filter text, so the report then runs with an empty filter.
        /// </summary>
        private void cbFiltrarAdvogado_CheckedChanged(object sender, EventArgs e)
        {
            if (cbFiltrarAdvogado.Checked)
            {
                tbFiltroCPFouOAB.Enabled = true;
                tbFiltroCPFouOAB.Focus();
            }
            else
            {
                tbFiltroCPFouOAB.Text = "";
                tbFiltroCPFouOAB.Enabled = false;
            }
        }

        #region -===[ Relatório de Agendamentos ]===-

        /// <summary>
        /// The date must match dd/MM/yyyy exactly; a failed parse shows a message, focuses the date
        /// box and exits. The report is built only when the count query finds at least one
        /// scheduling for the same lotação, date and filter text.
        /// </summary>
        private void btGerarRelatorio_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var bizAgendamento = new BizAgendamentoCarga();
            DateTime dataTratada;

            try
            {
                dataTratada = DateTime.ParseExact(tbDataRetirada.Text, "dd/MM/yyyy",
                           System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                MessageBox.Show("A data de retirada está incorreta.");
                tbDataRetirada.Focus();
                return;
            }

            if (BizAgendamentoCarga.GetQtdeAgendamentos(codLotacao, dataTratada, tbFiltroCPFouOAB.Text) > 0)
            {

                // Loads the "Reports.RelAgendamentoCargas" template, adds the day's cargas as its
                // data table, then prepares and generates it in that order.
                var doc = Apolo.Lib.Entidades.DocumentoRelatorio.CreateRelatorio("Reports.RelAgendamentoCargas");
                doc.DataTables.Add(bizAgendamento.GetCargasDoDia(this.codLotacao, dataTratada, this.tbFiltroCPFouOAB.Text));

                doc.Preparar();
                doc.Gerar();

                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Nenhum agendamento encontrado para o filtro especificado.");
            }
        }

        #endregion

        /// <summary>
        /// Because the detail panel reloads on row entry, arrow-key moves between rows also load
        /// the scheduling, not only clicks; negative row indexes are ignored.
        /// </summary>
        private void gridAgendamentos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // RowEnter fires before the selection moves, so the entered row is read by its index.
                var mov = (AgendamentoGrid)this.gridAgendamentos.Rows[e.RowIndex].DataBoundItem;
                CarregaAgendamento(mov);
            }
        }

        /// <summary>
        /// Enter in the search box runs the search just as the button does.
        /// </summary>
        private void tbNumAgendamentoCPFOAB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btBuscarAgendamento.PerformClick();
            }
        }

        /// <summary>
        /// Enter in either the date box or the filter box produces the report.
        /// </summary>
        private void tbDataRetirada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btGerarRelatorio.PerformClick();
            }
        }

        private void tbFiltroCPFouOAB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btGerarRelatorio.PerformClick();
            }
        }

        /// <summary>
        /// Collects the protocols whose Selecionar cell is exactly true and whose text parses as an
        /// int; rows that fail either test are skipped. If none qualify, the user is asked to
        /// select some and nothing is sent.
        /// </summary>
        private void btExcluirProcessos_Click(object sender, EventArgs e)
        {
            List<int> listaProtocolosExcluir = new List<int>();

            foreach (DataGridViewRow r in gridProtocolosSelecionado.Rows)
            {
                var selecao = r.Cells["Selecionar"].Value;

                if ((selecao is bool) && ((bool)selecao) == true)
                {
                    var prot = r.Cells["Protocolo"].Value;
                    if (prot is string)
                    {
                        int protocoloTmp = 0;

                        if (int.TryParse((string)prot, out protocoloTmp))
                        {
                            listaProtocolosExcluir.Add(protocoloTmp);
                        }
                    }
                }
            }

            if (listaProtocolosExcluir.Count > 0)
            {
                if (MessageBox.Show("Excluir protocolos do agendamento selecionado?", "Excluir protocolos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        TaskDialog.Start(delegate(Action<int?, string> setProgress, TaskDialog dialog)
                        {
                            setProgress(70, "Aguarde, salvando alterações...");

                            BizAgendamentoCarga.ExcluirProtocolosDoAgendamento(int.Parse(AgendamentoSelecionado.NumeroAgendamento), listaProtocolosExcluir);
                        });

                        // Reloading the same scheduling re-reads its protocols from the backend,
                        // so deleted rows disappear and every checkbox is reset to false.
                        CarregaAgendamento(AgendamentoSelecionado);

                        MessageBox.Show("Protocolos excluídos da carga com sucesso.");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao excluir protocolos: " + ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione os protocolos a excluir.");
            }
        }

        /// <summary>
        /// Clicking any cell of a row flips its Selecionar value. The row comes from the first
        /// selected row, which, with full-row selection and single selection, is the clicked one;
        /// cells without a bool value are left as they are.
        /// </summary>
        private void gridProtocolosSelecionado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridProtocolosSelecionado.SelectedRows.Count == 0)
            {
                return;
            }

            int linhaAtiva = gridProtocolosSelecionado.SelectedRows[0].Index;

            var selected = gridProtocolosSelecionado.Rows[linhaAtiva].Cells["Selecionar"].Value;
            if (selected is bool)
            {

                gridProtocolosSelecionado.Rows[linhaAtiva].Cells["Selecionar"].Value = !((bool)selected);
            }
        }
    }
}
