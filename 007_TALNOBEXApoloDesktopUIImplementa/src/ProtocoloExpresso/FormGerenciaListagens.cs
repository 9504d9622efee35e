/*
 * Windows Forms screen, opened through Inicializar, that lists the cargas sent from the user's own
 * lotação to a chosen destination lotação and lets the user create, edit or send them. Inicializar
 * stores the connection, user and lotação in the static ApoloApp before calling ShowDialog, so
 * Load (comarcas and lotações), Shown (forcing the "Hoje" period) and every later query run
 * against that state. Changing the comarca rebuilds the connection from that comarca's database
 * fields and looks the user up again there before lotações are reloaded. FillGridListagens is the
 * one path that rebinds the grid: the period radios, filter checkboxes, search box, buttons and
 * FormListagem round-trips all end in it. UpdateBotoes then works out which buttons are usable
 * from the selected row and the pending-protocol counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.ProtocoloExpresso;
using TALNOBEX.Apolo.Model.Shared;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Core.Biz;
using Microsoft.InteropFormTools;
using TALNOBEX.Apolo.Lib.Helper;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    [InteropForm]
    public partial class FormGerenciaListagens : Form, IFormularioApolo
    {
        #region Constantes

        private static readonly string TEXTO_BOTAO_NOVA_LISTAGEM = "Nova Listagem";
        private static readonly string TEXTO_BOTAO_NOVA_LISTAGEM_LOTACAO_VAZIA = TEXTO_BOTAO_NOVA_LISTAGEM + System.Environment.NewLine + "(Selecione uma lotação)";
        /// <summary>
        /// The {0} placeholder is filled by string.Format in UpdateBotoes with the pending count,
        /// e.g. 3 gives "Nova Listagem", a line break, then "(3 Protocolos)".
        /// </summary>
        private static readonly string TEXTO_BOTAO_NOVA_LISTAGEM_LOTACAO_DISPONIVEL = TEXTO_BOTAO_NOVA_LISTAGEM + System.Environment.NewLine + "({0} Protocolos)";
        
        #endregion Constantes

        #region Construtores

        public FormGerenciaListagens()
        {
            InitializeComponent();
        }
        #endregion Construtores

        #region Propriedades

        /// <summary>
        /// Backing field for LotacaoCombo: the lotação code that FillLotacoes reselects after it
        /// rebinds the combo. AbrirListagem sets it from FormListagem and a comarca change clears
        /// it.
        /// </summary>
        private string _lotacaoCombo;
        
        /// <summary>
        /// The caller's own lotação, set in Inicializar; it is the origin lotação passed to the
        /// listing queries and to FormListagem.
        /// </summary>
        public string CodLotacao
        {
            get;
            set;
        }

        public int CodigoComarcaSelecionado
        {
            get
            {
                // The "as int?" cast yields 0 when nothing is selected, and FillLotacoes treats 0
                // as "no comarca".
                return (ddlComarca.SelectedValue as int?).GetValueOrDefault(); ;
            }
            set
            {
                ddlComarca.SelectedValue = value;
            }
        }

        public CargaListagem CargaSelecionada
        {
            get
            {
                // MultiSelect is off, so at most one row is selected; null also comes back when
                // the row's bound item is not a CargaListagem.
                if (gridViewListagens.SelectedRows.Count > 0)
                {
                    return gridViewListagens.SelectedRows[0].DataBoundItem as CargaListagem;
                }
                return null;
            }
        }

        public ComarcaOrfeu ComarcaSelecionada
        {
            get
            {
                return ddlComarca.SelectedItem as ComarcaOrfeu;
            }
            set
            {
                // Null means "use the default": the local comarca's code, or 0 when it has none.
                // ComarcaLocal must already be loaded, which GetComarcasDisponiveis does before
                // FillComarcas sets this.
                if (value == null)
                    this.CodigoComarcaSelecionado = ComarcaLocal.Cod_comarca.GetValueOrDefault();
                else
                    ddlComarca.SelectedValue = value.CodigoComarca;
            }
        }

        public bool LotacaoSelecionadaIsDistribuidor
        {
            get
            {
                // False when the selected item is not a Lotacao, including when nothing is
                // selected; otherwise compares its type code with Distribuidor.
                var lotacao = ddlLotacao.SelectedItem as Lotacao;
                if (lotacao == null)
                    return false;
                return lotacao.Cod_tipo_lotacao == (int)CodigoTipoLotacao.Distribuidor;
            }
        }

        public string CodLotacaoSelecionada
        {
            get
            {
                return ddlLotacao.SelectedValue as string;
            }
            set
            {
                // Any exception from assigning SelectedValue is swallowed, so callers may pass
                // codes without checking that they are in the list.
                try
                {
                    ddlLotacao.SelectedValue = value;
                }
                catch (Exception) { }
                
            }
            
        }

        public DateTimeRange Periodo
        {
            get
            {
                // Callers must run PeriodoValido first, because DateTime.Parse throws on text it
                // cannot parse.
                if (radioPeriodoHoje.Checked)
                    return DateTimeRange.Today;
                else
                {
                    var dtInicial = DateTime.Parse(this.datePeriodoInicial.Text);
                    var dtFinal = DateTime.Parse(this.datePeriodoFinal.Text);
                    // The end is pushed to the last second of the final day: final day D becomes
                    // D+1 at 00:00:00, minus one second, so D at 23:59:59 and the whole day is
                    // included.
                    dtFinal = dtFinal.AddDays(1);
                    return new DateTimeRange(dtInicial, dtFinal.AddSeconds(-1), true);
                }
            }
        }

        public string LotacaoCombo
        {
            get { return _lotacaoCombo; }
            set { _lotacaoCombo = value; }
        }
        #endregion Propriedades

        #region Operações com os controles do form
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter acts like Tab unless a button has focus, the form has an AcceptButton, or the
            // focused box is multiline; returning true marks the key as handled so the base class
            // does not process it.
            if (keyData == Keys.Return)
            {
                if ((this.ActiveControl as Button) == null && this.AcceptButton == null)
                {
                    var txt = this.ActiveControl as TextBoxBase;
                    if (txt == null || !txt.Multiline)
                    {
                        GetNextControl(ActiveControl);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void GetNextControl(Control control)
        {
            // The control argument is not used; SendKeys posts a Tab keystroke, so focus follows
            // the form's tab order.
            SendKeys.Send("{TAB}");
        }

        private bool PeriodoValido()
        {
            DateTime dt;
            // dt only receives the parse result; the check passes for "Hoje" or when both boxes
            // hold parseable dates, so a partly filled mask fails here.
            if (radioPeriodoHoje.Checked ||
                (DateTime.TryParse(this.datePeriodoInicial.Text, out dt) && DateTime.TryParse(this.datePeriodoFinal.Text, out dt)))
                return true;
            MessageBox.Show("Informe uma data inicial e uma data final válidas.");
            return false;
        }
        private void FormGerenciaListagens_Load(object sender, EventArgs e)
        {
            // Columns are fixed in the designer with DataPropertyName, so auto generation is
            // turned off before any binding adds extra columns.
            gridViewListagens.AutoGenerateColumns = false;
            FillComarcas();
            UpdateBotoes();
        }

        private void gridViewListagens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click and has no bound item.
            if (e.RowIndex < 0)
                return;
            // Only the "Editar" link column opens the listing; clicks on the other cells do
            // nothing here.
            if (gridViewListagens.Columns[e.ColumnIndex].Name == "EditarLinkCol")
            {
                var listagem = gridViewListagens.Rows[e.RowIndex].DataBoundItem as CargaListagem;
                if (listagem == null)
                {
                    return;
                }
                AbrirListagem(listagem);
            }
        }

        private void gridViewListagens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Double-clicking any data cell opens the same editor as the link column.
            var listagem = gridViewListagens.Rows[e.RowIndex].DataBoundItem as CargaListagem;
            if (listagem == null)
            {
                return;
            }
            AbrirListagem(listagem);
        }

        /// <summary>
        /// Kept false while FillGridListagens replaces the data source, so the SelectionChanged
        /// events raised by rebinding do not run UpdateBotoes on rows that are half loaded.
        /// </summary>
        private bool gridListagemCarregada = true;

        private void gridViewListagens_SelectionChanged(object sender, EventArgs e)
        {
            if (this.gridListagemCarregada)
                this.UpdateBotoes();
        }

        private void radioPeriodoHoje_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the radio is unchecked; only the transition to
            // checked is acted on.
            if (this.radioPeriodoHoje.Checked)
            {
                this.datePeriodoFinal.Text = DateTime.Now.ToString("dd/MM/yyyy");
                this.datePeriodoInicial.Text = DateTime.Now.ToString("dd/MM/yyyy"); ;

                this.datePeriodoFinal.Enabled = false;
                this.datePeriodoInicial.Enabled = false;
                btnFiltrar.Enabled = false;
                // Uses the default arguments, so the lotação combo is rebound as well as the grid.
                this.FillGridListagens();
            
                this.UpdateBotoes();
            }
        }

        private void radioPeriodoSelecionado_CheckedChanged(object sender, EventArgs e)
        {
            // Only unlocks the date boxes and Filtrar; the grid is reloaded when Filtrar is
            // clicked, not here.
            if (this.radioPeriodoSelecionado.Checked)
            {
                this.datePeriodoFinal.Enabled = true;
                this.datePeriodoInicial.Enabled = true;
                btnFiltrar.Enabled = true;

                this.datePeriodoInicial.Focus();
            }
        }

        private void datePeriodoInicio_ValueChanged(object sender, EventArgs e)
        {
            // Switching the radio raises radioPeriodoSelecionado_CheckedChanged, which unlocks the
            // date inputs.
            if (!this.radioPeriodoSelecionado.Checked)
                this.radioPeriodoSelecionado.Checked = true;
            this.UpdateBotoes();
            // An empty binding replaces the rows so the grid does not show results for the old
            // period.
            this.gridViewListagens.DataSource = new BindingSource(new BindingList<CargaListagem>(),null);
        }

        private void datePeriodoFinal_ValueChanged(object sender, EventArgs e)
        {
            if (!this.radioPeriodoSelecionado.Checked)
                this.radioPeriodoSelecionado.Checked = true;
            this.UpdateBotoes();
            this.gridViewListagens.DataSource = new BindingSource(new BindingList<CargaListagem>(), null);
        }

        /// <summary>
        /// No carga is passed, so FormListagem starts a new listing.
        /// </summary>
        private void btnNovaListagem_Click(object sender, EventArgs e)
        {
            AbrirListagem();
        }

        private void ddlComarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The connection is switched first so that FillLotacoes and AtualizarUsuario query the
            // newly chosen comarca's database.
            AtualizarConexao();

            // Clearing the remembered lotação keeps FillLotacoes from reselecting a code taken
            // from another comarca.
            this.LotacaoCombo = null;
            btnNovaListagem.Text = TEXTO_BOTAO_NOVA_LISTAGEM;
            btnNovaListagem.Enabled = false;
            FillLotacoes();

            AtualizarUsuario();
        }
        
        /// <summary>
        /// Este método atualizar a conexão na variável estática ApoloApp a cada mudança de comarca
        /// </summary>
        private void AtualizarConexao(string conexaoAoAbrirForm = null)
        {
            //Pela Original Connection atualizamos sempre a cada alteração de combo.
            var cnx = ApoloApp.OriginalConnection();
            // With no argument, a connection string built from the comarca is used only when all
            // four database fields are non-empty; otherwise the original connection from
            // Inicializar remains.
            if (conexaoAoAbrirForm == null)
            {
                if (!string.IsNullOrEmpty(this.ComarcaSelecionada.banco_de_dados) &&
                    !string.IsNullOrEmpty(this.ComarcaSelecionada.ip_servidor) &&
                    !string.IsNullOrEmpty(this.ComarcaSelecionada.usuario) &&
                    !string.IsNullOrEmpty(this.ComarcaSelecionada.senha))
                {
                    cnx = ConnectionHelper.ConnectionStringFactory(this.ComarcaSelecionada);
                }
            }
            else
            {
                cnx = conexaoAoAbrirForm;
            }

            // The lambda captures this local, so every later ApoloApp.GetConnection call returns
            // this string until the next comarca change.
            ApoloApp.GetConnection = () => cnx;
        }

        /// <summary>
        /// Entry point for callers: the static state must be set before ShowDialog, because Load
        /// and Shown are raised inside it and query through ApoloApp. ShowDialog blocks until the
        /// form closes.
        /// </summary>
        public void Inicializar(string cnx, int codUsuario, string codLotacao,Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => cnx;
            ApoloApp.OriginalConnection = () => cnx;
            ApoloApp.CodigoUsuario = codUsuario;
            // Runs after the connection lines above, because the user lookup goes through that
            // connection.
            GetUsuarioApolo(codUsuario);
            ApoloApp.CodigoLotacao = codLotacao;
            
            this.CodLotacao = codLotacao;
            // Index 0 is the first search type, so a number typed in the search box is sent as the
            // first search id.
            this.cboTipo.SelectedIndex = 0;
            AtualizarConexao(cnx);
            this.ShowDialog();
        }

        /// <summary>
        /// Metódo para popular as propriedades 'ApoloInicial', com os valores vindos da conexão previamente estabelecida. 
        /// </summary>
        private void GetUsuarioApolo(int codUsuario)
        {
            try
            {
                UsuarioApoloInicial = BizApolo.GetUsuarioByCodigo(codUsuario);
                if (UsuarioApoloInicial == null)
                {
                    MessageBox.Show("Não foi possível obter os dados do usuário logado, favor abra um chamado informando esse erro.");
                }

                // Copied even when the lookup returned null, so UsuarioApoloAtual is then null
                // too; exceptions are only shown to the user and the form keeps opening.
                UsuarioApoloAtual = UsuarioApoloInicial;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao obter os dados do usuário logado, favor verificar a conectividade da rede. Erro: " + ex.Message);
            }
        }

        private void AtualizarUsuario()
        {
            try
            {
                //Ao alterar a comarca nessa tela (form Gerencia), deve atualizar a conexão e a varíavel estática acima
                UsuarioApoloAtual = BizUsuarioApolo.GetOrCreateUsuarioApolo(UsuarioApoloInicial, true);
                // UsuarioApoloInicial comes from the original connection; this call resolves the
                // matching user in the current comarca's database.
                if (UsuarioApoloAtual == null)
                {
                    MessageBox.Show("Não foi possível obter os dados do usuário logado, favor abra um chamado informando esse erro.");
                    return;
                }

                if (!UsuarioApoloAtual.Matricula.HasValue)
                {
                    MessageBox.Show("O usuário logado não possui matrícula válida.\r\n\r\nPor favor, entre em contato com o suporte para que a situação  seja corrigida.", "Atenção");
                    // Without a matrícula the comarca user is cleared and ApoloApp.CodigoUsuario
                    // keeps its previous value.
                    this.UsuarioApoloAtual = null;
                    return;
                }

                // From here on the static user code is the one that belongs to the selected
                // comarca.
                ApoloApp.CodigoUsuario = UsuarioApoloAtual.Cod_usuario;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao obter os dados do usuário logado, favor verificar a conectividade da rede. Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Must set ComarcaLocal before FillComarcas assigns ComarcaSelecionada = null, which falls
        /// back to its Cod_comarca.
        /// </summary>
        private IEnumerable<ComarcaOrfeu> GetComarcasDisponiveis()
        {
            //ComarcaLocal  irá trazer a comarca onde o usuariogestor esta lotado
            ComarcaLocal = BizComarca.GetComarcaLocal();

            BizComarca.GetComarcas();
            BizApolo.getComarca();

            return BizComarca.GetComarcas();
        }

        private void AbrirListagem(CargaListagem carga = null)
        {
            // Periodo parses the date boxes, so an invalid period stops here with a message before
            // FormListagem is built.
            if (!PeriodoValido())
                return;
            var form2 = new FormListagem(this.ComarcaSelecionada,
                this.CodLotacao,
                this.CodLotacaoSelecionada,
                this.LotacaoSelecionadaIsDistribuidor,
                this.Periodo,
                carga);

            // Modal: the lines below run only after the listing form has closed.
            form2.ShowDialog();

            if (BizProtocolo.DEBUGAR)
            {
                MessageBox.Show("listagem.CodLotacaoSelecionada = " + form2.CodLotacaoSelecionada);
            }

            // Remembered so that FillLotacoes, run inside FillGridListagens below, reselects the
            // lotação the listing form ended on.
            this.LotacaoCombo = form2.CodLotacaoSelecionada ?? form2.CodLotacaoSelecionadaCasoNull;
            this.CodLotacaoSelecionada = form2.CodLotacaoSelecionada;
            FillGridListagens();

            // Called directly with null arguments, which the handler does not read, to refresh the
            // buttons, return to "Hoje" and reload the grid.
            ddlLotacao_DropDownClosed(null, null);
        }

        /// <summary>
        /// <param name="ignoreLotacoes">Se true, não irá atualizar a dropdown de lotações</param>
        /// </summary>
        private void FillGridListagens(bool ignoreLotacoes = false,bool ignorePeriodo = false)
        {
            // Suppresses UpdateBotoes from SelectionChanged until the new rows are bound.
            gridListagemCarregada = false;
            if (!ignoreLotacoes)
            {
                FillLotacoes();
            }

            // The grid is emptied before any checks, so an early return leaves it empty rather
            // than showing old rows.
            this.gridViewListagens.DataSource = new BindingSource(new BindingList<CargaListagem>(), null);

            if (string.IsNullOrEmpty(this.CodLotacaoSelecionada))
            {
                return;
            }

            if (!PeriodoValido())
            {
                gridListagemCarregada = true;
                return;
            }

            int idBusca1 = 0;
            // The search type picks which id gets the number: index 0 fills idBusca1, index 1
            // fills idBusca2. E.g. index 1 and text "57" give idBusca1 = 0 and idBusca2 = 57;
            // empty or non-numeric text leaves 0.
            if (this.cboTipo.SelectedIndex == 0)
            {
                Int32.TryParse(this.txtIdBusca.Text, out idBusca1);
            }

            int idBusca2 = 0;
            if (this.cboTipo.SelectedIndex == 1)
            {
                Int32.TryParse(this.txtIdBusca.Text, out idBusca2);
            }

            var cargas = new List<CargaListagem>();
            // The Pesquisar path uses the overload that takes only the user's lotação plus both
            // radio states. The other path filters by the selected destination lotação and the
            // period.
            if (ignorePeriodo)
            {
                cargas = BizProtocolo.GetListagensParaLotacao(
                    this.CodLotacao, 
                    this.cbSomenteCargaComItens.Checked, 
                    this.cbSomenteCargasPendentes.Checked, 
                    idBusca1,
                    idBusca2,
                    this.radioPeriodoHoje.Checked,
                    this.radioPeriodoSelecionado.Checked,
                    this.Periodo.Start, this.Periodo.End);
            }else
            {
                cargas = BizProtocolo.GetListagensParaLotacao(this.CodLotacao,
                    this.CodLotacaoSelecionada,
                    this.Periodo.Start, this.Periodo.End,
                    this.cbSomenteCargaComItens.Checked,
                    this.cbSomenteCargasPendentes.Checked,
                    idBusca1,
                    idBusca2);
            }

            // A plain list is bound here, while the other resets use an empty BindingSource.
            this.gridViewListagens.DataSource = cargas;

            // The link column has no DataPropertyName and its column Text shows only when
            // UseColumnTextForLinkValue is set, so each row's cell gets "Editar" after binding.
            this.gridViewListagens.Rows.OfType<DataGridViewRow>().ToList()
                .ForEach(x => x.Cells["EditarLinkCol"].Value = "Editar");
            
            gridListagemCarregada = true;
            // Clearing the selection raises SelectionChanged with the flag back on, so
            // UpdateBotoes runs and the send button stays disabled until a row is picked.
            gridViewListagens.ClearSelection();
        }
        
        private void FillComarcas()
        {
            IEnumerable<ComarcaOrfeu> comarcas = GetComarcasDisponiveis();
            foreach (var c in comarcas)
            { 
                
            }

            // The combo can be changed only when more than one comarca is available.
            ddlComarca.DataSource = comarcas;
            ddlComarca.ValueMember = "CodigoComarca";
            ddlComarca.DisplayMember = "Comarca";
            ddlComarca.Enabled = comarcas.Count() > 1;


            // Selects the local comarca, then loads its lotações.
            ComarcaSelecionada = null;
            FillLotacoes();
        }

        /// <summary>
        /// Filled by FillLotacoes; UpdateBotoes reads the pending count (qtde) of the selected
        /// lotação from it.
        /// </summary>
        public List<BizApolo.DocumentosPendentePorLotacao> LotacaoComProtocolo { get; private set; }

        private void FillLotacoes()
        {
            // Read before the combo is emptied; 0 means no comarca, and then the lotação combo
            // stays empty.
            var codComarca = this.CodigoComarcaSelecionado;
            ddlLotacao.DataSource = new List<Lotacao>();
            if (codComarca == 0)
            {
                return;
            }
            var protocolosPendentes = BizProtocolo.GetLotacoesPendentes();
            // Lotações are fetched for the static ApoloApp.CodigoLotacao, not for the selected
            // comarca's code.
            LotacaoComProtocolo = BizApolo.GetLotacoes(ApoloApp.CodigoLotacao).ToList();
            if (BizProtocolo.DEBUGAR)
            {
                // Debug mode appends the lotação code to each display name.
                LotacaoComProtocolo.ForEach(x => x.Lotacao = x.Lotacao + ", " + x.Cod_lotacao);
            }


            ddlLotacao.DataSource = LotacaoComProtocolo.OrderBy(x => x.Lotacao).ToList();
            ddlLotacao.ValueMember = "Cod_lotacao";
            ddlLotacao.DisplayMember = "Lotacao";
            // Enabled only when at least one lotação came back.
            ddlLotacao.Enabled = LotacaoComProtocolo.Any();

            //Caso seja a primeira atulaizacao, seleiconar a lotação por padrão
            if (LotacaoComProtocolo.Any() && !string.IsNullOrEmpty(this.LotacaoCombo))
            {
                try
                {
                    // Marks the selection as made in code; ddlLotacao_DropDownClosed resets the
                    // flag.
                    comboLotacaoModifForcado = true;
                    this.CodLotacaoSelecionada = this.LotacaoCombo;
                }
                catch (Exception e)
                { }
            }

            //Caso esse de zerado a variavel da data grid deve ser "ressetada"
            if (!LotacaoComProtocolo.Any())
            {
                // With no lotações there is nothing to list, so the grid is emptied too.
                gridViewListagens.DataSource = new BindingSource(new BindingList<CargaListagem>(), null);
            }

        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Keeps the lotação combo as it is and takes the query branch driven by the search
            // box.
            FillGridListagens(true,true);
        }

        private void UpdateBotoes()
        {
            //botao enviar
            btnEnviarSelecionado.Text = "Enviar Selecionada";
            // Send is possible only for a selected carga not yet confirmed; a confirmed one shows
            // "Carga Já Enviada" with the button disabled.
            if (this.CargaSelecionada == null)
            {
                btnEnviarSelecionado.Enabled = false;
            }
            else
            {
                btnEnviarSelecionado.Enabled = !this.CargaSelecionada.ConfirmadoEnvio;
                if(this.CargaSelecionada.ConfirmadoEnvio)
                {
                    btnEnviarSelecionado.Text = "Carga Já Enviada";
                }
            }

            // With no destination lotação the new-listing button is disabled and asks for a
            // selection.
            if (string.IsNullOrEmpty(this.CodLotacaoSelecionada))
            {
                btnNovaListagem.Enabled = false;
                btnNovaListagem.Text = TEXTO_BOTAO_NOVA_LISTAGEM_LOTACAO_VAZIA;
                return;
            }

            // The count comes from the list loaded by FillLotacoes, not from a new query; the
            // button is enabled only when it is above 0.
            var qtdeDisponivel = this.LotacaoComProtocolo.Where(x => x.Cod_lotacao == this.CodLotacaoSelecionada).FirstOrDefault().qtde;
            btnNovaListagem.Enabled = qtdeDisponivel > 0;
            btnNovaListagem.Text = string.Format(TEXTO_BOTAO_NOVA_LISTAGEM_LOTACAO_DISPONIVEL, qtdeDisponivel);
        }

        private int GetQuantidadeItensDisponiveis()
        {
            // Counts protocols for the selected lotação within the current period, with the flag
            // from the lotação combo.
            return BizProtocolo.GetQuantidadeProtocolosDisponiveisParaCarga(this.CodLotacaoSelecionada, this.Periodo.Start, this.Periodo.End, this.LotacaoSelecionadaIsDistribuidor);
        }

        private int GetQuantidadeItensDisponiveisNaLotacao(Lotacao lotacao)
        {
            // Same count for a given lotação, with the distributor flag taken from that lotação's
            // own type code.
            return BizProtocolo.GetQuantidadeProtocolosDisponiveisParaCarga(lotacao.Cod_lotacao, this.Periodo.Start, this.Periodo.End, lotacao.Cod_tipo_lotacao == (int)CodigoTipoLotacao.Distribuidor);
        }

        /// <summary>
        /// Var que irá guardar as informações do Usuáro nessa comarca para comparação na listagem
        /// </summary>
        public Usuario UsuarioApoloInicial { get; set; }
        /// <summary>
        /// The user record in the current comarca's database; null after a failed lookup or a
        /// missing matrícula.
        /// </summary>
        public Usuario UsuarioApoloAtual { get; set; }

        /// <summary>
        /// Set by GetComarcasDisponiveis; its Cod_comarca is the default comarca choice.
        /// </summary>
        public Parametros ComarcaLocal { get; set; }
        #endregion Operações com os controles do form
        
        private void btnEnviarSelecionado_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CargaSelecionada == null)
                {
                    MessageBox.Show("Selecione na tabela abaixo uma carga a ser enviada");
                    return;
                }
                BizProtocolo.EnviarCarga(this.CargaSelecionada);
                MessageBox.Show("Enviado com sucesso!");
            }
            catch (Exception ex)
            {
                
                MessageBox.Show("Não foi possivel enviar a carga, erro: " + ex.Message);
            }
            // Runs after success and after failure, reloading lotações and grid so counts and each
            // carga's sent state are current.
            FillGridListagens();
        }

        private void ch_Changed(object sender, EventArgs e)
        {
            // Shared by both filter checkboxes; reloads only the grid, not the lotação combo.
            this.FillGridListagens(true);
        }

        private void txtProtocoloNaCarga_KeyUp(object sender, KeyEventArgs e)
        {
            // Strips every non-digit after each key, e.g. "12a3" becomes "123", so the TryParse in
            // FillGridListagens sees only digits.
            this.txtIdBusca.Text = System.Text.RegularExpressions.Regex.Replace(this.txtIdBusca.Text, "[^0-9]", "");
        }

        private void txtSequenciaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.FillGridListagens(true);
            }
        }

        private void txtProtocoloNaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reloads the grid with the typed id, keeping the current lotação list.
                this.FillGridListagens(true);
            }
        }

        /// <summary>
        /// Set to true by FillLotacoes just before it selects a lotação in code, and reset to false
        /// when the dropdown closes.
        /// </summary>
        private bool comboLotacaoModifForcado = false;
        private void ddlLotacao_DropDownClosed(object sender, EventArgs e)
        {
            this.UpdateBotoes();
            // If "Hoje" was not checked, this raises its CheckedChanged handler, which reloads the
            // grid and lotações before the reload below.
            radioPeriodoHoje.Checked = true;
            this.FillGridListagens(true);
            if (comboLotacaoModifForcado)
            {
                comboLotacaoModifForcado = false;
            }
        }

        private void datePeriodoInicial_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets typing replace the whole masked date.
            datePeriodoInicial.SelectionStart = 0;
            datePeriodoInicial.SelectAll();
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // Reloads using the dates typed in, after the selected-period radio enabled them.
            this.FillGridListagens(true);
        }

        private void FormGerenciaListagens_Shown(object sender, EventArgs e)
        {
            // The radio starts unchecked, so this raises its CheckedChanged handler and runs the
            // first grid load after Load has bound comarcas and lotações.
            this.radioPeriodoHoje.Checked = true;
        }
    }
}
