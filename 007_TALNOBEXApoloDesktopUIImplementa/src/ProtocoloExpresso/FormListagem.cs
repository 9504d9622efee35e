/*
 * Windows Forms dialog that builds and edits a listing (CargaListagem) of protocol documents for
 * one destination lotação. It runs in two modes, chosen by whether Carga is null. With Carga null,
 * the grid shows the documents available at the selected destination, the user ticks rows, and
 * Salvar creates the carga through BizProtocolo.CriarCarga. With Carga set, the grid shows the
 * carga's items, with remove links, an add-by-number panel and a send button. Every change to the
 * data is followed by FillGridProcessos and then UpdateFormState, so the grid is reloaded before
 * control states are worked out from Carga.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.Shared;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model.ProtocoloExpresso;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    [Microsoft.InteropFormTools.InteropFormAttribute()]
    public partial class FormListagem : Form
    {
        #region Properties

        /// <summary>
        /// Composite format template; {0} receives the row's Protocolo value in the removal
        /// confirmation shown by gridProtocolos_CellContentClick.
        /// </summary>
        const string MENSAGEM_RETIRAR = "Deseja realmente retirar o documento '{0}' dessa listagem?";

        /// <summary>
        /// Any SelectedValue that is not a boxed int, including no selection, reads as 0;
        /// FillLotacoes treats 0 as "no comarca" and loads nothing.
        /// </summary>
        public int CodigoComarcaSelecionado
        {
            get { return (ddlComarca.SelectedValue as int?) ?? 0; }
            set { ddlComarca.SelectedValue = value; }
        }
        /// <summary>
        /// False when nothing is selected; otherwise compares the selected Lotacao's type code with
        /// Distribuidor. FillGridProcessos passes the result to GetListaDocumentos.
        /// </summary>
        public bool LotacaoSelecionadaIsDistribuidor
        {
            get
            {
                var l = ddlLotacao.SelectedItem as Lotacao;
                if (l == null) return false;
                return l.Cod_tipo_lotacao == (int)CodigoTipoLotacao.Distribuidor;
            }
        }
        /// <summary>
        /// Same test against the Arquivo type code; ddlLotacao_DropDownClosed uses it to show or
        /// hide btnEncaminharVara.
        /// </summary>
        public bool LotacaoSelecionadaIsArquivo
        {
            get
            {
                var l = ddlLotacao.SelectedItem as Lotacao;
                if (l == null) return false;
                return l.Cod_tipo_lotacao == (int)CodigoTipoLotacao.Arquivo;
            }
        }
        public string CodLotacaoSelecionada
        {
            
            // Read through "as string", so no selection or a non-string value gives null; for a
            // new listing, FillGridProcessos then returns without loading.
            get { return ddlLotacao.SelectedValue as string; }
            set {
                ddlLotacao.SelectedValue = value; 
            }
        }
        /// <summary>
        /// User code sent to CriarCarga; the full constructor fills it from ApoloApp.CodigoUsuario.
        /// </summary>
        public int CodUsuario { get; set; }
        /// <summary>
        /// Origin lotação, kept apart from the destination in ddlLotacao; it is passed to
        /// CriarCarga and ObterDocumentoSemCarga.
        /// </summary>
        public string CodLotacao { get; set; }
        public bool IsInicial { get; set; }
        public bool IsUrgente
        {
            get { return checkUrgente.Checked; }
            set { checkUrgente.Checked = value; }
        }
        /// <summary>
        /// Null while the listing is new; set by the constructor or by Criar. Nearly every handler
        /// checks it to decide which mode it is in.
        /// </summary>
        public CargaListagem Carga { get; private set; }
        public DateTimeRange Periodo { get; set; }

        /// <summary>
        /// Sort state for gridProtocolos_ColumnHeaderMouseClick. _lastColumn starts at -1 so the
        /// first header click on any column sorts ascending.
        /// </summary>
        private SortOrder _sortDirection = SortOrder.None;
        private int _lastColumn = -1;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Carga null and loads no comarca or lotação data, so UpdateFormState shows an
        /// empty new-listing layout.
        /// </summary>
        public FormListagem()
        {
            InitializeComponent();
            // Binding then fills only the designer columns through DataPropertyName, which keeps
            // the fixed column indices the handlers rely on (index 0 is the checkbox, 1 Protocolo,
            // 2 linked protocol, 4 date, 5 time).
            gridProtocolos.AutoGenerateColumns = false;
            UpdateFormState();
        }

        /// <summary>
        /// Carga is assigned before anything loads because FillComarcas leads, through
        /// FillLotacoes, to FillGridProcessos, which branches on Carga. The grid is loaded once for
        /// the combo's default item and again after the destination is chosen.
        /// </summary>
        public FormListagem(ComarcaOrfeu comarca, string codLotacao, string codLotacaoSelecionada, bool isInicial, DateTimeRange periodo, CargaListagem carga = null)
        {
            IsInicial = isInicial;
            Carga = carga;
            InitializeComponent();
            gridProtocolos.AutoGenerateColumns = false;

            CodLotacao = codLotacao;
            CodUsuario = ApoloApp.CodigoUsuario;
            Periodo = periodo;

            //fill
            FillComarcas(comarca);
            if (carga != null)
            {
                // An existing carga preselects its own Destino; a new listing uses the
                // codLotacaoSelecionada argument.
                ddlLotacao.SelectedValue = carga.Destino;
            }
            else
            {
                ddlLotacao.SelectedValue = codLotacaoSelecionada;
                
            }
            // Setting SelectedValue in code does not raise DropDownClosed, so the handler is
            // called directly to reload the grid and set the Vara button's visibility for the
            // chosen destination.
            ddlLotacao_DropDownClosed(null, null);
            UpdateFormState();
            CodLotacaoSelecionadaCasoNull = codLotacaoSelecionada;
            
        }
        #endregion
        public string LotacaoManipulada { get; set; }
        #region Fills
        IEnumerable<Comarca> GetComarcasDisponiveis()
        {
            var dt = BizApolo.getComarca();
            var comarca = dt.FirstOrDefault();
            return new List<Comarca>() { new Comarca() { Cod_Comarca = comarca.Field<int>(dt.Cod_comarcaColumn), DescComarca = comarca.Field<string>(dt.ComarcaColumn) } };
        }
        /// <summary>
        /// Binds a one-item list holding the given comarca and locks the combo. ValueMember and
        /// DisplayMember must match property names on ComarcaOrfeu. It then calls FillLotacoes
        /// explicitly.
        /// </summary>
        private void FillComarcas(ComarcaOrfeu comarca)
        {
            ddlComarca.DataSource = new List<ComarcaOrfeu>() { comarca };
            ddlComarca.ValueMember = "CodigoComarca";
            ddlComarca.DisplayMember = "Comarca";
            ddlComarca.Enabled = false;
            FillLotacoes();
        }

        /// <summary>
        /// Clears the destination combo first, so a comarca code of 0 leaves it empty. The
        /// destination list is fetched by ApoloApp.CodigoLotacao rather than by comarca code; the
        /// comarca only gates the load. Items are sorted by name and the grid is reloaded.
        /// </summary>
        private void FillLotacoes()
        {
            var codComarca = CodigoComarcaSelecionado;
           
            ddlLotacao.DataSource = new List<Lotacao>();
            if (codComarca == 0) return;
            var lotacoes = BizApolo.GetLotacoes(ApoloApp.CodigoLotacao);
            
            ddlLotacao.DataSource = lotacoes.OrderBy(x => x.Lotacao).ToList();
            ddlLotacao.ValueMember = "Cod_lotacao";
            ddlLotacao.DisplayMember = "Lotacao";

            FillGridProcessos();
        }

        /// <summary>
        /// Asks for the count of protocols that can still join a carga at this lotação, passing
        /// whether the lotação is a distributor and a fixed true flag.
        /// </summary>
        int GetQuantidadeItensDisponiveisNaLotacao(Lotacao lotacao)
        {
            return BizProtocolo.GetQuantidadeProtocolosDisponiveisParaCarga(lotacao.Cod_lotacao,
                    lotacao.Cod_tipo_lotacao == (int)CodigoTipoLotacao.Distribuidor,
                    true);
        }

        public string CodLotacaoSelecionadaCasoNull { get; set; }

        /// <summary>
        /// Last list loaded into the grid. Header sorting rebinds from it, and while it is null
        /// header clicks do no sorting.
        /// </summary>
        List<DocumentoCargaItemProtocolo> protocolos;
        /// <summary>
        /// documentoAnular is cleared because the rows it came from are about to be replaced. Every
        /// successful load ends by unticking all checkboxes and recomputing the counter and
        /// buttons.
        /// </summary>
        private void FillGridProcessos()
        {
            documentoAnular = null;
            if (Carga == null)
            {
                // A new listing with no destination returns here, leaving the grid and protocolos
                // as they were.
                if (string.IsNullOrEmpty(CodLotacaoSelecionada)) return;
                protocolos = BizProtocolo.GetListaDocumentos(CodLotacaoSelecionada, LotacaoSelecionadaIsDistribuidor);
                gridProtocolos.DataSource = protocolos
                    .OrderBy(x => x.Protocolo)
                    .ToList();
            }
            else
            {
                // Syncs the urgency checkbox from the carga; this raises
                // checkUrgente_CheckedChanged, which writes the same value back to Carga.
                checkUrgente.Checked = Carga.Urgente;
                protocolos = BizProtocolo.GetProtocolosNaCarga(Carga, true);
                gridProtocolos.DataSource = protocolos.OrderBy(x => x.Protocolo).ToList();
            }
            gridProtocolos.Rows.Cast<DataGridViewRow>().ToList().ForEach(x =>
            {
                
                
                x.Cells["ColRemover"].Value = "X";
            });
            // Checkboxes are reset before ConfigurarTodos counts them, so after a reload the
            // counter shows no rows selected.
            prepararCheckboxesGrid();
            ConfigurarTodos();
        }

        /// <summary>
        /// Collects ticked rows (cell 0 holding true) and takes their bound items. The query is
        /// lazy: both Count() and CriarCarga enumerate it, and the grid does not change in between.
        /// Once Carga is set, the reload shows the carga's items and UpdateFormState switches to
        /// edit mode.
        /// </summary>
        private void Criar()
        {
            var itensSelecionados = gridProtocolos.Rows.Cast<DataGridViewRow>()
                .Where(x => x.Cells[0].Value is bool && (bool)x.Cells[0].Value)
                .Select(x => x.DataBoundItem)
                .OfType<DocumentoCargaItemProtocolo>();
            
            if (itensSelecionados.Count() == 0)
            {
                MessageBox.Show("Não é possivel criar listagem vazia");
                return;
            }

            Carga = BizProtocolo.CriarCarga(CodigoComarcaSelecionado, CodUsuario,
                CodLotacao,
                CodLotacaoSelecionada, IsUrgente, itensSelecionados);
            FillGridProcessos();
            UpdateFormState();
        }

        /// <summary>
        /// Persists the in-memory Carga. The Urgente flag set by checkUrgente_CheckedChanged stays
        /// on Carga until this call; adding and removing items go through their own BizProtocolo
        /// calls right away.
        /// </summary>
        private void SalvarExistente()
        {
            BizProtocolo.AtualizarCargaExistente(Carga);
        }

        /// <summary>
        /// Works out the controls from Carga and Carga.ConfirmadoEnvio, giving three states. A new
        /// listing has checkbox selection and Salvar, with no send. An open carga has remove links,
        /// the add panel and send. A sent carga has save, send, urgency and adding turned off, and
        /// shows the sent message. The add text box is cleared in every state.
        /// </summary>
        private void UpdateFormState()
        {
            ddlComarca.Enabled = false;
            txtAdicionarProcesso.Text = "";
            if (Carga == null)
            {
                ddlLotacao.Enabled = true;
                btnSalvar.Enabled = true;
                btnEnviar.Enabled = false;
                lblSituacaoCarga.Text = "Nova Listagem";
                ColumnSituacao.Visible = false;
                ColCheck.Visible = true;
                checkTodos.Visible = true;
                panelAdicionar.Enabled = false;
                ColRemover.Visible = false;
            }
            else
            {

                checkUrgente.Enabled = true;

                ColumnSituacao.Visible = true;
                lblSituacaoCarga.Text = Carga.Situacao;
                ddlLotacao.Enabled = false;

                ColCheck.Visible = false;

                checkTodos.Visible = false;

                // Remove links stay visible on a sent carga; gridProtocolos_CellContentClick still
                // limits removal by each item's Situacao.
                if (Carga.ConfirmadoEnvio)
                {
                    btnEnviar.Enabled = false;
                    btnSalvar.Enabled = false;
                    lblMensagemListagemEnviada.Visible = true;
                    checkUrgente.Enabled = false;

                    panelAdicionar.Enabled = false;
                    ColRemover.Visible = true;

                }
                else
                {
                    ColRemover.Visible = true;
                    panelAdicionar.Enabled = true;
                    
                    lblMensagemListagemEnviada.Visible = false;
                    btnEnviar.Enabled = true;

                }
            }
        }


        #endregion

        #region Eventos

        /// <summary>
        /// A comarca change reloads the destination list, which in turn reloads the grid.
        /// </summary>
        private void ddlComarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillLotacoes();
        }

        private void ddlLotacao_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void FormListagem_Load(object sender, EventArgs e)
        {
            // Puts initial focus on the grid.
            this.ActiveControl = gridProtocolos;
        }

        /// <summary>
        /// Saving either creates the carga from the ticked rows or persists the existing one,
        /// depending on mode.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (Carga == null)
            {
                Criar();
            }
            else
            {
                SalvarExistente();
            }
        }

        /// <summary>
        /// A false result from EnviarCarga is reported as already sent. Either way the grid is
        /// reloaded and the controls are worked out again from Carga.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (BizProtocolo.EnviarCarga(Carga))
            {
                MessageBox.Show("Enviado com sucesso!");
            }
            else
            {
                MessageBox.Show("Esta carga já foi enviada!");
            }
            FillGridProcessos();
            UpdateFormState();
        }

        /// <summary>
        /// Only an existing carga carries urgency on the object; a new listing reads IsUrgente when
        /// Criar runs.
        /// </summary>
        private void checkUrgente_CheckedChanged(object sender, EventArgs e)
        {
            if (Carga != null)
                Carga.Urgente = checkUrgente.Checked;
        }

        /// <summary>
        /// Runs only while panelAdicionar is enabled, which UpdateFormState allows for an unsent
        /// carga. Text that does not parse as Int32 is rejected. A null lookup result is reported
        /// as not found. On success the box is cleared, the item is added, the form is refreshed
        /// and focus returns to the box for the next number.
        /// </summary>
        private void btnAdicionarNaLista_Click(object sender, EventArgs e)
        {
            int protocolo = 0;
            if (!Int32.TryParse(txtAdicionarProcesso.Text, out protocolo))
            {
                MessageBox.Show("Documento de proocolo '" + txtAdicionarProcesso.Text + "' não é valido!");
            }
            else
            {
                var doc_protocolo = BizProtocolo.ObterDocumentoSemCarga(protocolo, CodLotacao, CodLotacaoSelecionada, IsInicial);
                if (doc_protocolo != null)
                {
                    
                    
                    txtAdicionarProcesso.Text = "";
                    BizProtocolo.AdicionarItemACarga(Carga, doc_protocolo);
                    FillGridProcessos();
                    UpdateFormState();
                    txtAdicionarProcesso.Focus();
                    this.ActiveControl = txtAdicionarProcesso;
                }
                else
                {
                    MessageBox.Show("Documento de proocolo '" + protocolo + "' não encontrado");
                }
            }
        }

        /// <summary>
        /// Enter in an empty box moves focus to the add button; Enter with text typed does nothing
        /// here.
        /// </summary>
        private void btnAdicionarNaLista_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtAdicionarProcesso.Text == "")
                {
                    btnAdicionarNaLista.Focus();
                }
            }
        }

        private void gridProtocolos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells raise the event with RowIndex -1; those clicks and clicks outside the
            // link column are ignored.
            if (e.RowIndex < 0) return;
            // se não for a coluna remover, não faz nada
            if (gridProtocolos.Columns[e.ColumnIndex] != ColRemover) return;

            DocumentoCargaItemProtocolo item = gridProtocolos.Rows[e.RowIndex].DataBoundItem as DocumentoCargaItemProtocolo;
            if (item == null) return;

            // Removal is allowed only when Situacao exactly matches one of these two strings. Any
            // other value, including null, gets the "already received" message.
            string[] situacoesParaSeRemover = { "Não protocolado", "A Receber" }; // a ser removidos
            if (!situacoesParaSeRemover.Contains(item.Situacao))
            {
                MessageBox.Show(
                    "O documento já foi recebido e não pode ser excluído da carga.", 
                    "Atenção", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information
                );
                return;
            }

            if (MessageBox.Show(String.Format(MENSAGEM_RETIRAR, item.Protocolo), "Deseja retirar?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                BizProtocolo.RemoverDaCarga(Carga, item);
                FillGridProcessos();
                UpdateFormState();
            }
        }

        #endregion

        /// <summary>
        /// Only for a new listing: sets every checkbox cell to a real false, so later "is bool"
        /// tests never meet a null value.
        /// </summary>
        private void prepararCheckboxesGrid()
        {
            if (Carga != null) return;
            gridProtocolos.Rows.Cast<DataGridViewRow>().ToList().ForEach(x => x.Cells[0].Value = false);
        }

        /// <summary>
        /// Ignored for an existing carga and while disabled. ConfigurarTodos disables the checkbox
        /// while it sets CheckState, so that programmatic change does not come back here and
        /// overwrite every row.
        /// </summary>
        private void checkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (Carga != null) return;

            if (!checkTodos.Enabled) return;
            for (int i = 0; i < gridProtocolos.Rows.Count; i++)
            {
                gridProtocolos.Rows[i].Cells[0].Value = checkTodos.Checked;
            }
            ConfigurarTodos();
        }

        /// <summary>
        /// Counts ticked rows and the total, then passes both on, with the header checkbox disabled
        /// for the duration as described above.
        /// </summary>
        void ConfigurarTodos()
        {
            if (Carga != null) return;

            checkTodos.Enabled = false;
            var rows = gridProtocolos.Rows.Cast<DataGridViewRow>();
            var selected = rows.Where(x => x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value).Count();
            var total = gridProtocolos.Rows.Count;
            ConfigurarQuantidade(selected, total);
            checkTodos.Enabled = true;
        }

        /// <summary>
        /// Recounts the ticked rows itself for the counter and the two action buttons, and uses the
        /// marcados and total arguments for the header checkbox. Example: 0 of 5 gives Unchecked, 3
        /// of 5 gives Indeterminate, 5 of 5 ends as Checked. An empty grid gives Unchecked and
        /// disabled buttons.
        /// </summary>
        void ConfigurarQuantidade(int marcados, int total)
        {
            if (Carga != null) return;
            var rows = gridProtocolos.Rows.Cast<DataGridViewRow>();
            var itensMarcados = rows.Where(row => (row.Cells[0].Value as bool?) == true).Count();
            AtualizarContadorRegistros(itensMarcados);
            btnEncaminharVara.Enabled = btAnularProcesso.Enabled = itensMarcados > 0;
            if (marcados == 0)
            {
                checkTodos.CheckState = CheckState.Unchecked;
            }
            else
            {
                checkTodos.CheckState = CheckState.Indeterminate;
                if (checkTodos.CheckState != CheckState.Checked)
                {
                    if (marcados == total)
                        checkTodos.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// {1} pluralizes both words for the selection and {3} pluralizes the total. For 1 of 3
        /// this gives "1 registro selecionado de 3 registros"; 0 prints "Nenhum".
        /// </summary>
        void AtualizarContadorRegistros(int itensMarcados)
        { 
            var total = gridProtocolos.Rows.Count;
            var marcados = itensMarcados;
            string txtMarcados = marcados == 0 ? "Nenhum" : marcados.ToString();
            string s1 = marcados > 1 ? "s" : "";
            string s2 = total > 1 ? "s" : "";
            labQuantidadeRegistros.Text = string.Format("{0} registro{1} selecionado{1} de {2} registro{3}", txtMarcados, s1, total, s2);
        }

        /// <summary>
        /// The grid is edited only from code, so for a new listing this click toggles row ticks
        /// (null counts as unticked and becomes true). Header clicks skip the toggle but still
        /// recount.
        /// </summary>
        private void gridProtocolos_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Carga != null) return;

            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (gridProtocolos[0, e.RowIndex].Value == null)
                    gridProtocolos[0, e.RowIndex].Value = true;
                else
                    gridProtocolos[0, e.RowIndex].Value = !(bool)gridProtocolos[0, e.RowIndex].Value;
            }
            ConfigurarTodos();
        }

        /// <summary>
        /// The mode is read from ColCheck.Visible, which UpdateFormState sets only for a new
        /// listing. That mode cancels every ticked row; the carga mode cancels the single row
        /// stored by gridProtocolos_CellClick.
        /// </summary>
        private void btAnularProcesso_Click(object sender, EventArgs e)
        {
            if (ColCheck.Visible)
            {
                IEnumerable<DocumentoCargaItemProtocolo> itensSelecionados = gridProtocolos.Rows.Cast<DataGridViewRow>()
               .Where(x => x.Cells[0].Value is bool && (bool)x.Cells[0].Value)
               .Select(x => x.DataBoundItem)
               .OfType<DocumentoCargaItemProtocolo>();

                if (itensSelecionados.Count() == 0)
                {
                    MessageBox.Show("Selecione os documentos a anular.");
                    return;
                }
                if (MessageBox.Show(string.Format("Anular um documento define o mesmo como 'não protocolado'.\nAnular os documentos selecionados (total: {0})?", itensSelecionados.Count()), "Anular documento", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                try
                {
                    // In this path, success is reported whenever the call returns without
                    // throwing.
                    BizProtocolo.AnularDocumentos(itensSelecionados.Select(x => x.IDDocumento), null);
                    MessageBox.Show("Documentos anulados com sucesso (definidos como não protocolado).");
                    FillGridProcessos();
                    UpdateFormState();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha ao anular documentos: " + ex.Message);
                }
            }
            else
            {
                if (documentoAnular == null)
                {
                    MessageBox.Show("Selecione o documento a anular.");
                    return;
                }
                if (MessageBox.Show(string.Format("Anular um documento define o mesmo como 'não protocolado'.\nAnular o documento selecionado?"), "Anular documento", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    // A document already in the Anulado state is rejected before the call; a false
                    // result from AnularDocumentos is reported the same way.
                    if (documentoAnular.CodSituacao == (int)CodigoSituacaoDocumento.Anulado)
                    {
                        MessageBox.Show("Este documento já está anulado! (já foi definido como não protocolado)");
                        return;
                    }

                    if (BizProtocolo.AnularDocumentos(new List<int> { documentoAnular.IDDocumento }, null))
                    {
                        MessageBox.Show("Documento anulado com sucesso (foi definido como não protocolado).");
                        // Cleared so the next cancellation needs a new row click; the reload that
                        // follows clears it as well.
                        documentoAnular = null;
                    }
                    else
                    {
                        MessageBox.Show("Este documento já está anulado! (já foi definido como não protocolado)");
                    }
                    
                    FillGridProcessos();
                    UpdateFormState();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha ao anular documento: " + ex.Message);
                }
            }
            
        }

        /// <summary>
        /// Item of the row last clicked in carga mode. Null when no row is chosen, and cleared on
        /// every reload.
        /// </summary>
        public DocumentoCargaItemProtocolo documentoAnular { get; set; }

        /// <summary>
        /// For a new listing any click enables both action buttons. In carga mode the clicked row
        /// is stored, and the cancel button's text and state reflect whether that document is
        /// already cancelled; a header click clears the choice and disables both buttons.
        /// </summary>
        private void gridProtocolos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ColCheck.Visible)
            {
                btAnularProcesso.Enabled = true;
                btnEncaminharVara.Enabled = true;
            }
            else
            {
                documentoAnular = null;
                if (e.RowIndex < 0)
                {
                    btAnularProcesso.Enabled = false;
                    btnEncaminharVara.Enabled = false;
                    return;

                }
                documentoAnular = gridProtocolos.Rows[e.RowIndex].DataBoundItem as DocumentoCargaItemProtocolo;
                if (documentoAnular.CodSituacao == (int)CodigoSituacaoDocumento.Anulado)
                {
                    btAnularProcesso.Enabled = false;
                    btAnularProcesso.Text = "Documento já anulado.";
                }
                else
                {
                    btAnularProcesso.Enabled = true;
                    btAnularProcesso.Text = "Anular selecionado(s)";
                }
            }
        }

        private void btnEncaminharVara_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the ticked IDs are gathered. The query is lazy and is
            // enumerated when EncaminharVaraArquivo consumes it.
            if (MessageBox.Show("Os documentos mencionados serão marcados para encaminhar para a Vara do Processo, e serão removidos da lista.'.\n\nDeseja continuar?",
                "Alterar destinação", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            IEnumerable<int> itensSelecionados = gridProtocolos.Rows.Cast<DataGridViewRow>()
                .Where(x => x.Cells[0].Value is bool && (bool)x.Cells[0].Value)
                .Select(x => x.DataBoundItem)
                .OfType<DocumentoCargaItemProtocolo>()
                .Select(x => x.IDDocumento);

            BizProtocolo.EncaminharVaraArquivo(itensSelecionados, true);            
            MessageBox.Show("Documentos marcados para serem encaminhados a Vara do Processo.");
            FillGridProcessos();
            UpdateFormState();
        }

        /// <summary>
        /// Fires even when the dropdown closes without a change, so every close reloads the grid
        /// and disables the cancel button. The Vara button is shown only for Arquivo-type
        /// destinations.
        /// </summary>
        private void ddlLotacao_DropDownClosed(object sender, EventArgs e)
        {
            btAnularProcesso.Enabled = false;
            btnEncaminharVara.Visible = LotacaoSelecionadaIsArquivo;
            FillGridProcessos();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving; any urgency change not yet saved remains only on
            // the in-memory Carga.
            this.Close();
        }


        /// <summary>
        /// Clicking the same header again flips the direction, and a new header starts ascending.
        /// For example, column 1 clicked twice sorts ascending then descending, and column 4
        /// clicked next sorts ascending. Only columns 1, 2, 4 and 5 sort; other columns, or a null
        /// protocolos list, keep the current order.
        /// </summary>
        private void gridProtocolos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Set sort direction
            if (_lastColumn != e.ColumnIndex)
                _sortDirection = SortOrder.Ascending;
            else
                switch (_sortDirection)
                {
                    case SortOrder.Ascending:
                        _sortDirection = SortOrder.Descending;
                        break;

                    case SortOrder.Descending:
                        _sortDirection = SortOrder.Ascending;
                        break;
                }
            switch (protocolos == null ? -1 : e.ColumnIndex)
            {
                case 1:
                    if (_sortDirection == SortOrder.Ascending)
                    {
                        
                        // DataSource is set to null before each rebind so the grid drops its old
                        // rows and binds the newly ordered list.
                        gridProtocolos.DataSource = null;
                        gridProtocolos.DataSource = protocolos.OrderBy(x => x.Protocolo).ToList();
                       
                    }
                    else
                    {
                        gridProtocolos.DataSource = null; 
                        gridProtocolos.DataSource = protocolos.OrderByDescending(x => x.Protocolo).ToList();
                        
                    }
                    break;
                case 2:
                    if (_sortDirection == SortOrder.Ascending)
                    {
                        gridProtocolos.DataSource = null;
                        gridProtocolos.DataSource = protocolos.OrderBy(x => x.ProtocoloVinculado).ToList();
                       
                    }
                    else
                    {
                        gridProtocolos.DataSource = null;
                        gridProtocolos.DataSource = protocolos.OrderByDescending(x => x.ProtocoloVinculado).ToList();

                    }
                    break;

                case 4:
                    if (_sortDirection == SortOrder.Ascending)
                    {
                        gridProtocolos.DataSource = null;
                        gridProtocolos.DataSource = protocolos.OrderBy(x => x.DataProtocolo).ToList();
                        
                    }
                    else
                    {
                        gridProtocolos.DataSource = null;
                        gridProtocolos.DataSource = protocolos.OrderByDescending(x => x.DataProtocolo).ToList();

                    }
                    break;
                case 5:
                    if (_sortDirection == SortOrder.Ascending)
                    {
                        gridProtocolos.DataSource = null;
                        gridProtocolos.DataSource = protocolos.OrderBy(x => x.HoraProtocolo).ToList();

                    }
                    else
                    {
                        gridProtocolos.DataSource = null;
                        gridProtocolos.DataSource = protocolos.OrderByDescending(x => x.HoraProtocolo).ToList();

                    }
                    break;
            }
            // Recorded for every column, sorted or not, so the next click on a different header
            // restarts at ascending.
            _lastColumn = e.ColumnIndex;
            // Rebinding loses the checkbox values, so every row is unticked and the counter and
            // header checkbox are recomputed, even when no sort happened.
            gridProtocolos.Rows.Cast<DataGridViewRow>().ToList().ForEach(x =>
            {
                x.Cells[0].Value = false;
            });
            ConfigurarTodos(); 

        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        
    }
} 
