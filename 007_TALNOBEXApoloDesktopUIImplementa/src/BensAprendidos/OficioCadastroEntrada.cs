/*
 * Implements one wizard step for recording an incoming ofício (a movement) of a seized-goods
 * process. LoadControl reads the process, the protocol and an optional existing ofício from the
 * shared FlowContext, then LoadChildren copies the ofício into the fields and LoadGrid lists the
 * items linked to it. Saving validates the form, copies the fields back into Oficio, and either
 * adds it (when its ID is 0) or updates it after an AcessoRestrito dialog returns OK. The saved
 * ofício is then written back to the context. Moving to other steps always calls
 * BaseForm.Flow.Next followed by ConfigureLayout. Label printing builds BensApreendidosEtiqueta
 * lists and sends them to RawPrinterHelper with the printer name supplied by the business object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Desktop.UI.Helper;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Model.BensApreendidos;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Interface.Consulta;
using System.Text;
using System.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    public partial class OficioCadastroEntrada : UserControl, WizardFlow.Core.IFlowUserControl
    {
        #region Properties

        /// <summary>
        /// Backing field for the BizBensApreendidosProcesso property, which creates it on first
        /// use. All data access in this control goes through that property, not this field.
        /// </summary>
        private BizBensApreendidosProcesso _bizBensApreendidos;
        /// <summary>
        /// Gap in pixels between an invalid control and its error icon, applied by
        /// ValidateControls.
        /// </summary>
        private const int _icon_padding = 4;

        /// <summary>
        /// Exposes the control itself to the wizard through the IFlowUserControl contract.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        public WizardFlow.WizardBaseForm BaseForm { get; set; }
        public WizardFlow.Core.FlowContext Context { get; set; }
        /// <summary>
        /// Maps each control that failed the last validation to its message. It is kept between
        /// calls so the next ValidateControls can clear those errors and restore the widths it
        /// reduced.
        /// </summary>
        public Dictionary<Control, string> ControlesInvalidos { get; set; }
        /// <summary>
        /// Keyed lists that feed the origin combo. The radio handlers read "Orgao" and
        /// "LotacoesDaComarca" from it. LoadChildren fills it from the business object only when it
        /// is still null.
        /// </summary>
        public Dictionary<string, object> ValuesLists { get; set; }

        /// <summary>
        /// The movement being edited. Salvar writes the form into it, and
        /// SolicitarConfirmacaoFechar compares it with a snapshot of the form.
        /// </summary>
        public BensApreendidosMovimento Oficio { get; set; }
        public BensApreendidosProcesso BensApreendidosProcesso { get; set; }

        /// <summary>
        /// Reset to an empty list by LoadControl. btnBuscar_Click clears it and adds exactly one
        /// party.
        /// </summary>
        private List<ParteExpedicao> PessoasSelecionadas { get; set; }
        /// <summary>
        /// Multi-line address text built by CarregaEndereco and copied into Oficio by Salvar.
        /// </summary>
        public string EnderecoDestinatario { get; set; }

        /// <summary>
        /// Computed on every read, so it follows whatever ID Oficio holds at that moment. LoadGrid
        /// and Salvar both branch on it.
        /// </summary>
        public bool IsNovo { get { return Oficio.BensApreendidosMovimentoID == 0; } }

        public int Protocolo { get; set; }
        #endregion

        #region Initializers

        /// <summary>
        /// Only builds the designer controls; all data arrives later through LoadControl.
        /// </summary>
        public OficioCadastroEntrada()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Lazily creates the business object on first read, stores it, and returns the same
        /// instance afterwards.
        /// </summary>
        public BizBensApreendidosProcesso BizBensApreendidosProcesso
        {
            get { return _bizBensApreendidos = _bizBensApreendidos ?? new BizBensApreendidosProcesso(); }
        }

        #region Events

        /// <summary>
        /// Oficio must be assigned before LoadChildren, because LoadChildren reads every field from
        /// it. When the context has no "Oficio" entry, a new movement is created and edited
        /// instead. BaseForm must already be set, since the title and footer are changed at the
        /// end.
        /// </summary>
        public void LoadControl(WizardFlow.Core.FlowContext context)
        {
            BensApreendidosProcesso = context.GetValue<BensApreendidosProcesso>("BensApreendidosProcesso");
            Protocolo = context.GetValue<int>("Protocolo");
            PessoasSelecionadas = new List<ParteExpedicao>();
            Oficio = context.GetValue<BensApreendidosMovimento>("Oficio") ?? new BensApreendidosMovimento();

            LoadChildren();

            txtNrInquerito.Text = BensApreendidosProcesso.NumeroInquerito;

            // The window title shows the process protocol read from the loaded process. The footer
            // is hidden while this step is active.
            BaseForm.Titulo = "Cadastrar Ofício Entrada - Processo: " + BensApreendidosProcesso.Protocolo.ToString();
            BaseForm.MostrarRodape = false;
        }

        /// <summary>
        /// Clears only the error icons; ControlesInvalidos keeps its entries until the next
        /// validation.
        /// </summary>
        public void UnloadControl()
        {
            errorProviderOficioCadastroEntrada.Clear();
        }

        /// <summary>
        /// Asks for confirmation only when the form differs from Oficio. If nothing changed, the
        /// step closes directly.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (SolicitarConfirmacaoFechar())
            {
                if (MessageBox.Show("Deseja realmente encerrar a edição do cadastro atual?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Fechar();
                }
            }
            else
            {
                Fechar();
            }
        }

        /// <summary>
        /// Moves the flow from this step to BemOficioVinculo; ConfigureLayout runs after Next so
        /// the layout fits the new step.
        /// </summary>
        private void btnVincularBemExistenteOficio_Click(object sender, EventArgs e)
        {
            BaseForm.Flow.Next(this.GetType(), typeof(BemOficioVinculo));
            BaseForm.ConfigureLayout();
        }

        private void btnCadastrarBemApreendido_Click(object sender, EventArgs e)
        {
            BaseForm.Flow.Next(this.GetType(), typeof(BemOficioCadastro));
            BaseForm.ConfigureLayout();
        }

        /// <summary>
        /// LoadChildren runs whatever the outcome of Salvar, so the fields and the grid visibility
        /// are refreshed from Oficio, which Salvar has already updated from the form.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                Salvar();
                LoadChildren();
            }
        }

        private void btnSalvarFechar_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                Salvar();
                Fechar();
            }
        }

        /// <summary>
        /// Runs both when this button is checked and when it is unchecked. In either case the combo
        /// is reloaded with the "Orgao" list, and it is enabled only while this button is checked.
        /// </summary>
        private void rdbTipoOrgao_CheckedChanged(object sender, EventArgs e)
        {
            bool ativo = ((RadioButton)sender).Checked;
            dplOrgao.Enabled = ativo;
            ComboBoxHelper.LoadSource(dplOrgao, ValuesLists["Orgao"]);
        }

        /// <summary>
        /// Same as the órgão handler, but the combo is reloaded from the "LotacoesDaComarca" list.
        /// </summary>
        private void rdbTipoLotacao_CheckedChanged(object sender, EventArgs e)
        {

            bool ativo = ((RadioButton)sender).Checked;
            dplOrgao.Enabled = ativo;
            ComboBoxHelper.LoadSource(dplOrgao, ValuesLists["LotacoesDaComarca"]);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting DataSource in LoadGrid raises this event. The check for exactly 5 columns (the
        /// designer's Codigo, Descricao, Quantidade, Localizacao and btnImprimir) means the edit
        /// column is inserted only once. It goes in at index 4, which moves btnImprimir to index 5;
        /// that is why the loop writes the button captions to cells 4 and 5.
        /// </summary>
        private void dataGridBensOficio_DataSourceChanged(object sender, EventArgs e)
        {
            if (dataGridBensOficio.DataSource != null)
            {
                DataGridViewDisableButtonColumn btnEdicao = (new DataGridViewDisableButtonColumn { Name = "btnEdicao", HeaderText = "" });
                DataGridViewDisableButtonColumn btnExcluir = (new DataGridViewDisableButtonColumn { Name = "btnExcluirBem", HeaderText = "" });

                if (dataGridBensOficio.Columns.Count == 5)
                {
                    dataGridBensOficio.Columns.Insert(4, btnEdicao);
                }

                foreach (DataGridViewRow row in dataGridBensOficio.Rows)
                {
                    var oficioItem = (BensApreendidosItem)row.DataBoundItem;
                    var rowCells = row.Cells;

                    // These button columns have no DataPropertyName, so each row's caption has to
                    // be written into the cell directly after every rebind.
                    rowCells[4].Value = "Editar";

                    rowCells[5].Value = "Imprimir";
                }
            }
        }

        /// <summary>
        /// Clicks on headers arrive with index -1 and are ignored. Some cells expose an Enabled
        /// property, which is read through reflection; if it is false, the click is dropped. Cells
        /// without that property go straight on to the dispatch by column name.
        /// </summary>
        private void dataGridBensOficio_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            BensApreendidosItem itemFromGridView = (BensApreendidosItem)dataGridBensOficio.Rows[e.RowIndex].DataBoundItem;
            DataGridViewCell cell = dataGridBensOficio.Rows[e.RowIndex].Cells[e.ColumnIndex];
            var propertyInfo = cell.GetType().GetProperty("Enabled");
            if (propertyInfo != null && !Convert.ToBoolean(propertyInfo.GetValue(cell, null)))
            {
                return;
            }

            if (cell is DataGridViewButtonCell)
            {
                switch (cell.OwningColumn.Name)
                {
                    case "btnEdicao":
                        EditarBem(itemFromGridView);
                        break;

                    case "btnImprimir":
                        ImprimirEtiqueta(itemFromGridView);
                        break;

                    default:
                        break;
                }
            }
        }

        private void dataGridBensOficio_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        #endregion

        #region Behaviors

        /// <summary>
        /// First undoes the previous pass: each earlier error is cleared and the control is widened
        /// again by the icon width. Without this step, widths would keep shrinking on every save
        /// attempt. For example, with a 16 px icon, a 182 px textbox becomes 166 px when it is
        /// flagged and returns to 182 px on the next call.
        /// </summary>
        private bool ValidateControls()
        {
            if ((ControlesInvalidos != null) && (ControlesInvalidos.Count > 0))
            {
                ControlesInvalidos.ToList().ForEach(c =>
                {
                    errorProviderOficioCadastroEntrada.SetError(c.Key, string.Empty);
                    c.Key.Width += errorProviderOficioCadastroEntrada.Icon.Width;
                });
            }

            ControlesInvalidos = ValidationHelper.ValidateControls(this);

            // Pairs each entry with its position so that only the first invalid control receives
            // focus. Each invalid control is then narrowed so the error icon fits beside it.
            ControlesInvalidos.Select((x, i) => new { Value = x, Index = i })
                .ToList().ForEach(c =>
                {
                    if (c.Index == 0)
                    {
                        c.Value.Key.Focus();
                    }
                    errorProviderOficioCadastroEntrada.SetError(c.Value.Key, c.Value.Value);
                    errorProviderOficioCadastroEntrada.SetIconPadding(c.Value.Key, _icon_padding);
                    c.Value.Key.Width -= errorProviderOficioCadastroEntrada.Icon.Width;
                });

            // Returns true when the helper reports no invalid controls.
            return ((ControlesInvalidos == null) || (ControlesInvalidos.Count == 0));
        }

        private void LoadChildren()
        {
            bool lotado = false;
            bool externo = false;
            rdbTipoOrgao.Checked = false;
            rdbTipoLotacao.Checked = false;

            // The value lists are loaded only once per control instance.
            if (ValuesLists == null)
            {
                ValuesLists = BizBensApreendidosProcesso.ValuesList();
            }

            // The combo starts empty and disabled; checking a radio button below reloads and
            // enables it.
            ComboBoxHelper.LoadSource(dplOrgao, null);
            dplOrgao.Enabled = false;

            txtNumeroOficio.Text = Oficio.NumeroOficio;
            txtDestinatario.Text = Oficio.Destinatario;
            EnderecoDestinatario = Oficio.EnderecoDestinatario;
            txtNumeroOficio.Focus();

            // The dates are capped at the current moment, so neither picker accepts a future date.
            // Each Value is assigned after its MaxDate is raised from the fixed designer date; a
            // Value above MaxDate would be rejected by the picker.
            DateTime dataMaxima = DateTime.Now;
            dtpDataOficio.MaxDate     = dataMaxima;
            dtpDataRecebimento.MaxDate = dataMaxima;

            if (Oficio.DataOficio.HasValue)
                dtpDataOficio.Value = Oficio.DataOficio.Value;
            else
                dtpDataOficio.Value = dataMaxima;

            if (Oficio.DataRecebimento.HasValue)
                dtpDataRecebimento.Value = Oficio.DataRecebimento.Value;
            else
                dtpDataRecebimento.Value = dataMaxima;

            // Which origin ID is non-null decides which radio button gets checked. Checking it
            // runs its handler, which loads the matching list. Only after that can SelectedValue
            // find the stored ID, and it is passed as a string, the same form Salvar and FormAtual
            // read back.
            lotado          = (Oficio.LotacaoOrigemID != null);
            externo         = (Oficio.OrgaoOrigemID != null);
            rdbTipoOrgao    .Checked = externo;
            rdbTipoLotacao  .Checked = lotado;

            if (lotado)
                dplOrgao.SelectedValue = Convert.ToString(Oficio.LotacaoOrigemID);
            if (externo)
                dplOrgao.SelectedValue = Convert.ToString(Oficio.OrgaoOrigemID);

            txtDescricao.Text = Oficio.Descricao;

            LoadGrid();
        }

        /// <summary>
        /// The grid and the "new item" button are shown only for a movement that already has an ID.
        /// Until then the label asking the user to save first is shown instead.
        /// </summary>
        private void LoadGrid()
        {
            dataGridBensOficio.Visible = !IsNovo;
            btnCadastrarBemApreendido.Visible = !IsNovo;
            dataGridBensOficio.Visible = !IsNovo;

            lblSalvarOficio.Visible = IsNovo;

            List<BensApreendidosItem> lista = BizBensApreendidosProcesso.ObterBens(Oficio.BensApreendidosMovimentoID);

            // With AutoGenerateColumns off, only the designer columns bind, each through its
            // DataPropertyName. Assigning DataSource then raises DataSourceChanged, which adds the
            // edit column. ClearSelection leaves no row preselected.
            dataGridBensOficio.AutoGenerateColumns = false;
            dataGridBensOficio.DataSource = lista;
            dataGridBensOficio.ClearSelection();
        }

        private void Salvar()
        {
            // Exactly one origin is kept: the lotação ID as text, or the órgão ID parsed from the
            // combo's selected value as an int. The other origin is set to null.
            if (rdbTipoLotacao.Checked)
            {
                Oficio.OrgaoOrigemID = null;
                Oficio.LotacaoOrigemID = Convert.ToString(dplOrgao.SelectedValue);
            }
            else
            {
                Oficio.LotacaoOrigemID = null;
                Oficio.OrgaoOrigemID = int.Parse(Convert.ToString(dplOrgao.SelectedValue));
            }

            Oficio.BensApreendidosProcessoGUID = BensApreendidosProcesso.BensApreendidosProcessoGUID;
            Oficio.BensApreendidosProcessoID = BensApreendidosProcesso.BensApreendidosProcessoID;

            Oficio.NumeroOficio = txtNumeroOficio.Text.Trim();
            Oficio.DataOficio = dtpDataOficio.Value;
            Oficio.DataRecebimento = dtpDataRecebimento.Value;
            Oficio.BaixaDefinitiva = false;
            Oficio.EnderecoDestinatario = EnderecoDestinatario;
            Oficio.Destinatario = txtDestinatario.Text;

            Oficio.Descricao = txtDescricao.Text.Trim();

            // A new movement gets its registration timestamp and is added. An existing one is
            // updated only after the AcessoRestrito dialog returns OK. A refused dialog or an
            // exception shows a message and returns before the context and the success message.
            if (IsNovo)
            {
                Oficio.DataCadastro = DateTime.Now;
                BizBensApreendidosProcesso.AdicionarMovimentoEntrada(Oficio);
            }
            else
            {
                try
                {
                    using (var f = new AcessoRestrito())
                    {
                        f.ShowDialog();
                        if (f.DialogResult == DialogResult.OK)
                        {
                            BizBensApreendidosProcesso.AtualizarMovimento(Oficio);
                        }
                        else
                        {
                            MessageBox.Show("Não foi salvo as informações!!!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha: " + ex.Message);
                    return;
                }
            }

            // Stores the saved movement under the same "Oficio" key that LoadControl reads.
            Context.SetValue("Oficio", Oficio);

            MessageBox.Show("Operação realizada com sucesso.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            // IsNovo is read again here, after the add or update. The step closes only for a
            // movement that has an ID and at least one item in the grid.
            if (!IsNovo && ContemItensAprendidos())
            {
                Fechar();
            }
        }

        /// <summary>
        /// Items that have already been forwarded cannot be edited. Otherwise the item is placed in
        /// the context under "BemOficio" before the flow moves to BemOficioCadastro.
        /// </summary>
        private void EditarBem(BensApreendidosItem BemOficio)
        {
            if (BemOficio.Encaminhado.Value)
            {
                MessageBox.Show("Não é possivel editar um bem que já foi encaminhado!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            Context.SetValue("BemOficio", BemOficio);
            BaseForm.Flow.Next(this.GetType(), typeof(BemOficioCadastro));
            BaseForm.ConfigureLayout();
        }

        /// <summary>
        /// Finds the movement-item link that joins this ofício to the item, then deletes it along
        /// with the item. The grid is reloaded whether or not the user confirms.
        /// </summary>
        private void ExcluirBem(BensApreendidosItem BemOficio)
        {
            if (BemOficio.Encaminhado.Value)
            {
                MessageBox.Show("Não é possivel excluir um bem que já foi encaminhado!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            List<BensApreendidosMovimentoItem> MovimentoItens  = BizBensApreendidosProcesso.ObterMovimentoItem(BemOficio.BensApreendidosItemID);

            if (MessageBox.Show("Confirma a exclusão do bem selecionado?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int MovimentoItemId = MovimentoItens.Find(mi => mi.BensApreendidosMovimentoID == Oficio.BensApreendidosMovimentoID && mi.BensApreendidosItemID == BemOficio.BensApreendidosItemID).BensApreendidosMovimentoItemID;
                BizBensApreendidosProcesso.ExcluirBem(new BensApreendidosMovimentoItem { BensApreendidosMovimentoItemID=MovimentoItemId,BensApreendidosItemID=BemOficio.BensApreendidosItemID,BensApreendidosMovimentoID=Oficio.BensApreendidosMovimentoID}, BemOficio);
            }
            LoadGrid();
        }

        /// <summary>
        /// Prints a single label for the clicked item, using the recipient text box as the
        /// Indiciado field.
        /// </summary>
        private void ImprimirEtiqueta(BensApreendidosItem BemOficio)
        {
            if (MessageBox.Show("Deseja imprimir a etiqueta para os bem selecionado?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                var impressao = new List<BensApreendidosEtiqueta> { new BensApreendidosEtiqueta {Codigo = BemOficio.Codigo.ToString(), Indiciado = txtDestinatario.Text, NomeBemApreendido = BemOficio.Descricao} };
                RawPrinterHelper.ImprimirEtiquetaBensApreendidos(impressao, BizBensApreendidosProcesso.ObterNomeImpressora());
            }
        }

        /// <summary>
        /// True when the snapshot from FormAtual is not equal to Oficio according to
        /// CompareHelper.Igual.
        /// </summary>
        private bool SolicitarConfirmacaoFechar()
        {
            return !CompareHelper.Igual(FormAtual(), Oficio);
        }

        /// <summary>
        /// Mirrors the field mapping in Salvar without changing Oficio. TryParse turns a blank or
        /// non-numeric órgão value into null. Destinatario and EnderecoDestinatario come from
        /// Oficio, not from the text box, so those two fields never differ in the comparison.
        /// </summary>
        private BensApreendidosMovimento FormAtual()
        {
            var movimento = new BensApreendidosMovimento();
            if (rdbTipoLotacao.Checked)
            {
                movimento.OrgaoOrigemID = null;
                movimento.LotacaoOrigemID = Convert.ToString(dplOrgao.SelectedValue);
            }
            else
            {
                movimento.LotacaoOrigemID = null;
                int orgaoID;
                movimento.OrgaoOrigemID = int.TryParse(Convert.ToString(dplOrgao.SelectedValue), out orgaoID) ? orgaoID : (int?)null;
            }

            movimento.BensApreendidosProcessoGUID = BensApreendidosProcesso.BensApreendidosProcessoGUID;
            movimento.BensApreendidosProcessoID = BensApreendidosProcesso.BensApreendidosProcessoID;

            movimento.NumeroOficio = txtNumeroOficio.Text.Trim();
            movimento.DataOficio = dtpDataOficio.Value;
            movimento.DataRecebimento = dtpDataRecebimento.Value;
            movimento.BaixaDefinitiva = false;
            movimento.EnderecoDestinatario = Oficio.EnderecoDestinatario;
            movimento.Destinatario = Oficio.Destinatario;

            movimento.Descricao = txtDescricao.Text.Trim();
            return movimento;
        }

        /// <summary>
        /// Clears the "BensOficio" and "Oficio" keys, so the next LoadControl starts with a new
        /// movement. The flow then moves to ProcessoOficioLista.
        /// </summary>
        private void Fechar()
        {
            List<string> sessions = new List<string> { "BensOficio", "Oficio" };
            sessions.ForEach(k => { Context.SetValue(k, null); });
            BaseForm.Flow.Next(typeof(ProcessoListaBens), typeof(ProcessoOficioLista));
            BaseForm.ConfigureLayout();
        }

        #endregion

        /// <summary>
        /// The cast holds because LoadGrid always binds a List&lt;BensApreendidosItem&gt;.
        /// </summary>
        private bool ContemItensAprendidos()
        {
            return ((dataGridBensOficio.DataSource != null) && (((List<BensApreendidosItem>)dataGridBensOficio.DataSource).Count > 0));
        }

        /// <summary>
        /// Together, these KeyDown handlers move focus on Enter along the chain: número, data do
        /// ofício, data de recebimento, origin combo, observação, Salvar.
        /// </summary>
        private void txtNumeroOficio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtpDataOficio.Focus();
            }
        }

        private void dtpDataOficio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtpDataRecebimento.Focus();
            }
        }

        private void dtpDataRecebimento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dplOrgao.Focus();
            }
        }

        private void dplDestinacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDescricao.Focus();
            }
        }

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSalvar.Focus();
            }
        }

        /// <summary>
        /// Prints one label per item currently bound to the grid. String.Format turns a null Codigo
        /// into an empty string, and a null recipient text becomes "".
        /// </summary>
        private void btnEtiqueta_Click(object sender, EventArgs e)
        {
            if (ContemItensAprendidos())
            {
                if (MessageBox.Show("Deseja imprimir as etiquetas para os bens cadastrados neste Ofício?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    var lista = (List<BensApreendidosItem>)dataGridBensOficio.DataSource;
                    var impressao = new List<BensApreendidosEtiqueta>();
                    lista.ForEach(x => {
                        var print = new BensApreendidosEtiqueta { Codigo = String.Format("{0}", x.Codigo), Indiciado = txtDestinatario.Text ?? "", NomeBemApreendido = x.Descricao };
                        impressao.Add(print);
                        }
                    );
                    RawPrinterHelper.ImprimirEtiquetaBensApreendidos(impressao, BizBensApreendidosProcesso.ObterNomeImpressora());
                }
            }
            else
            {
                MessageBox.Show("Não existe bens cadastrados para impressão!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// On OK, fills in the recipient name and address, then replaces PessoasSelecionadas with a
        /// single new entry holding the chosen party's keys.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            using (var f = new FormConsultaParteEEntidade())
            {
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    ParteExpedicao Dados = f.Dados;
                    txtDestinatario.Text = Dados.NomeParte;
                    CarregaEndereco(Dados);

                    PessoasSelecionadas.Clear();
                    ParteExpedicao pessoa = new ParteExpedicao();
                    pessoa.CodParte = Dados.CodParte;
                    pessoa.SeqEndereco = Dados.SeqEndereco;
                    pessoa.IDComponente = 33;
                    pessoa.IDTipoParte = Dados.IDTipoParte;
                    PessoasSelecionadas.Add(pessoa);
                }
            }
        }

        /// <summary>
        /// Builds two lines: the street, then labeled, upper-cased district, city, UF and CEP. The
        /// spacer before each part is set only when the previous part exists. Example: Bairro
        /// "Centro", Cidade "Recife", Uf "pe", Cep "50000" gives "BAIRRO: CENTRO CIDADE: RECIFE UF:
        /// PE CEP: 50000".
        /// </summary>
        private void CarregaEndereco(ParteExpedicao Dados)
        {
            string Bairro = "";
            string Cidade = "";
            string Uf = "";
            string Cep = "";
            string Endereco = "";

            if (Dados.NomeParte != null)
            {
                txtDestinatario.Text = Dados.NomeParte;
            }

            if (Dados.Bairro != null)
            {
                Bairro = "BAIRRO: " + Dados.Bairro.ToUpper();
                Cidade = " ";
            }
            if (Dados.Cidade != null)
            {
                Cidade = Cidade + "CIDADE: " + Dados.Cidade.ToUpper();
                Uf = " ";
            }
            if (Dados.Uf != null)
            {
                Uf = Uf + "UF: " + Dados.Uf.ToUpper();
                Cep = " ";
            }
            if (Dados.Cep != null)
            {
                Cep = Cep + "CEP: " + Dados.Cep;
            }
            if (Dados.Endereco != null)
            {
                Endereco = Dados.Endereco.ToUpper();
            }

            // Each AppendFormat writes the text, a space, then a newline. Because the complement's
            // format puts the newline first, it follows an empty line and starts with a space.
            StringBuilder resultado = new StringBuilder { };
            resultado.AppendFormat("{0} {1}", Endereco, Environment.NewLine);
            resultado.AppendFormat("{0} {1}", Bairro + Cidade + Uf + Cep, Environment.NewLine);
            if (!string.IsNullOrEmpty(Dados.Complemento))
            {
                resultado.AppendFormat("{0} {1}", Environment.NewLine, Dados.Complemento.ToUpper());
            }
            EnderecoDestinatario = resultado.ToString();
        }
    }
}
