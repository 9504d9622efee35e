/*
 * Drives a desk workflow for registering protocols: the operator picks a comarca, a protocol type,
 * optionally a linked process and a destination lotação, then the protocol is recorded through
 * BizProtocolo and a receipt is printed. The host must call Inicializar first; it sets the
 * connection delegates, loads the user and lotação, and opens the form modally, after which Load
 * fills every list and asks for a comarca. Switching comarca replaces ApoloApp.GetConnection and
 * reloads user, destinations, types and the consulta grid from that database. The Consulta tab
 * lists protocols by date range or number, lets a gestor edit or annul them, and reprints
 * receipts. Handlers share state through ProcessoVinculado, DadosDoProtocolo, UsuarioApoloAtual
 * and the combo selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.InteropFormTools;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model.ProtocoloExpresso;
using TALNOBEX.Apolo.Desktop.UI.HelperUI;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    [InteropForm]
    public partial class FormProtocolar : Form, IFormularioApolo
    {

        #region Constantes
        /// <summary>
        /// Win32 edit-control message that sets the grey placeholder text of a text box; sent
        /// through SendMessage in the constructor.
        /// </summary>
        const int EM_SETCUEBANNER = 0x1501;
         /// <summary>
         /// Template filled in GetDadosProcessoVinculado, with {0} the text typed in the process
         /// box and {1} the selected comarca name.
         /// </summary>
         private string MensagemErroProcessoVinculado = "O processo {0} não foi localizado na comarca {1}" + Environment.NewLine + "Confira os dados informados e tente novamente";
        #endregion


        #region Propriedades


        /// <summary>
        /// The combo is the single source for the chosen type. This returns null when nothing is
        /// selected or the item is not a Tipo_de_protocolo, and every handler that branches on the
        /// type reads it through here.
        /// </summary>
        private Tipo_de_protocolo TipoProtocoloSelecionado
        {
            get
            {
                return ddlCodTipoProtocolo.SelectedIndex < 0 ? null : ddlCodTipoProtocolo.SelectedItem as Tipo_de_protocolo;
            }
        }
        private bool IsJuntada
        {
            get
            {
                if (TipoProtocoloSelecionado == null)
                    return false;
                // Juntada means any Tipo above 1: Tipo 1 gives false, Tipo 2 gives true. With no
                // type selected the result is false.
                return Convert.ToInt32(TipoProtocoloSelecionado.Tipo) > 1;
            }
        }
        /// <summary>
        /// Copied from FormBuscarProcesso after each advanced search.
        /// </summary>
        private bool IsFiltroNumeroUnico
        {
            get;
            set;
        }
        private bool IsFiltroProtocolo
        {
            get;
            set;
        }
        /// <summary>
        /// Set once on Load by VerificaPermissaoDeGestor. It decides whether the grid gets an
        /// editable link column and whether the annul and alter buttons are enabled on row click.
        /// </summary>
        private bool IsGestor
        {
            get;
            set;
        }
        /// <summary>
        /// Protocolo 0 means no linked process. Load seeds an empty instance so LimpaForm,
        /// GetDadosProcessoVinculado and Protocolar can read and reset .Protocolo without a null
        /// check.
        /// </summary>
        private DadosProcesso ProcessoVinculado
        {
            get;
            set;
        }
        /// <summary>
        /// The user loaded from the startup connection by GetUsuarioApolo. AtualizarUsuario derives
        /// UsuarioApoloAtual from it for each selected comarca.
        /// </summary>
        private Usuario UsuarioApoloInicial
        {
            get;
            set;
        }
        /// <summary>
        /// The user resolved in the database now in use; its Cod_usuario is what Protocolar
        /// records.
        /// </summary>
        private Usuario UsuarioApoloAtual
        {
            get;
            set;
        }
        /// <summary>
        /// The protocol registered last in this session, set by Protocolar, printed by the Imprimir
        /// button and cleared by LimpaForm.
        /// </summary>
        private Protocolo DadosDoProtocolo
        {
            get;
            set;
        }
        private Parametros ComarcaLocal
        {
            get;
            set;
        }
        /// <summary>
        /// Same pattern as TipoProtocoloSelecionado: null when the comarca combo has no selection.
        /// </summary>
        private ComarcaOrfeu ComarcaSelecionada
        {
            get
            {
                return ddlComarcaParaPeticionar.SelectedIndex < 0 ? null : ddlComarcaParaPeticionar.SelectedItem as ComarcaOrfeu;
            }
        }
        /// <summary>
        /// Loaded in Inicializar from the host's codLotacao and read only by ImprimirProtocolo for
        /// the receipt sigla.
        /// </summary>
        private Lotacao LotacaoAtual { get; set; }

        /// <summary>
        /// Row index of the last grid cell click; header clicks store -1.
        /// </summary>
        public int IndiceSelecionado { get; private set; }


        /// <summary>
        /// Full destination table from FillLotacoes. Protocolar looks the chosen code up here to
        /// get the display name.
        /// </summary>
        public DataSetCRUDApolo.LotacaoDataTable LotacaoDestino { get; private set; }


        /// <summary>
        /// Turns Enter into a Tab so the operator can walk through the fields with Enter. This only
        /// applies when the form has no AcceptButton and focus is not on a button. Multiline boxes
        /// such as textObs keep Enter for new lines.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

            if (keyData == Keys.Return && (AcceptButton == null && (((ActiveControl is Button)) == false))) {
                var txtBox = ActiveControl as TextBoxBase;
                if (txtBox != null && txtBox.Multiline) {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                GetNextControl();
                // Returning true marks the key as handled, so the Enter never reaches the focused
                // control.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        public FormProtocolar()
        {
            AutoScaleMode = AutoScaleMode.Font;
            InitializeComponent();

            // Reading Handle forces the native edit window to exist, so the cue banners can be set
            // before the form is shown.
            SendMessage(txtCodTipoProtocolo.Handle, EM_SETCUEBANNER, 0, "00");
            SendMessage(txtProcessoVinculado.Handle, EM_SETCUEBANNER, 0, "Ex: 1234 ou 1234-22.2012.8.11.0008");
        }


        /// <summary>
        /// Runs on Load and each time the Consulta tab is entered, so the range is reset to today
        /// on every visit.
        /// </summary>
        private void SetDatePickerOptions()
        {
            // The range covers the whole current day. It starts at 00:00:00 and ends one second
            // before the next midnight, i.e. 23:59:59.
            // MaxDate pins both pickers to the current day, so no later date can be chosen.
            dateTimePickerDataInicial.MaxDate = DateTime.Now.Date;
            dateTimePickerDataFinal.MaxDate = dateTimePickerDataInicial.MaxDate.AddDays(1).AddSeconds(-1);
            // Values are assigned after the MaxDate bounds so each sits exactly on its limit: for
            // day D the pickers read D 00:00:00 and D 23:59:59.
            dateTimePickerDataInicial.Value = dateTimePickerDataInicial.MaxDate;
            dateTimePickerDataFinal.Value = dateTimePickerDataFinal.MaxDate;
        }

        /// <summary>
        /// Order matters here. The gestor check must come before SetGridColumns, which picks the
        /// linked-process column type from it. The comarcas must be filled before
        /// FillDadosBarraDeStatus and SelecionarComarca, which read ComarcaSelecionada.
        /// ProcessoVinculado is seeded before SelecionarComarca can fire the comarca change
        /// handler, which calls LimpaForm.
        /// </summary>
        private void FormProtocolar_Load(object sender, EventArgs e)
        {
            ActiveControl = txtCodTipoProtocolo;
            SetDatePickerOptions();
            VerificaPermissaoDeGestor();
            SetGridColumns();
            FillTiposDeProtocolo();
            FillDadosComarcas();
            FillImpressorasDisponiveis();
            FillDadosBarraDeStatus();
            ProcessoVinculado = new DadosProcesso {Protocolo = 0};
            FillLotacoes();
            // If this changes the selected comarca, the SelectedIndexChanged handler that
            // FillDadosComarcas re-attached runs and reloads everything for the new database.
            SelecionarComarca();
            // Leaves the destination empty so it is set either by the type and process handlers or
            // by the operator.
            cboDestino.SelectedIndex = -1;
            
        }

        /// <summary>
        /// Reads UsuarioApoloInicial, so Inicializar must have loaded the user before the form
        /// loads.
        /// </summary>
        private void VerificaPermissaoDeGestor() {
            var biz = new BizUsuarioApolo();
            IsGestor = biz.UsuarioTemPermissaoParaAlterarProtocolo(UsuarioApoloInicial);
        }

        private void FillImpressorasDisponiveis() {

            ddlTipoImpressora.DisplayMember = "Texto";
            ddlTipoImpressora.ValueMember = "Valor";

            // The array position is what the Impressora setting stores: 0 is the first entry and 1
            // the second. ImprimirProtocolo branches on SelectedIndex 1.
            var itens = new[] {
                new { Texto = "Bematech", Valor = 0 },
                new { Texto = "Honeywell PC42t (203 dpi) - DP", Valor = 1 }
               };

            ddlTipoImpressora.DataSource = itens;
            // A stored -1 means no choice has been saved yet, and the first entry is used.
            ddlTipoImpressora.SelectedIndex = (TALNOBEX.Apolo.Desktop.UI.Properties.Settings.Default.Impressora == -1 ? 0 : TALNOBEX.Apolo.Desktop.UI.Properties.Settings.Default.Impressora);
            ddlTipoImpressora.Enabled = (ddlTipoImpressora.Items.Count > 1);
        }

        /// <summary>
        /// Runs when the operator switches comarca. LimpaForm comes first, so a half-filled
        /// protocol is not carried into another database.
        /// </summary>
        private void ddlComarcaParaPeticionar_SelectedIndexChanged(object sender, EventArgs e)
        {
            LimpaForm();
            groupConsultaProtocolosRealizados.Text = "Protocolos realizados na comarca: " + ComarcaSelecionada.Comarca;
            // If any of the four connection fields is empty, the form falls back to the connection
            // given in Inicializar. Otherwise it builds a connection string for the comarca's own
            // server.
            if (string.IsNullOrEmpty(ComarcaSelecionada.banco_de_dados) || string.IsNullOrEmpty(ComarcaSelecionada.ip_servidor)
                || string.IsNullOrEmpty(ComarcaSelecionada.usuario) || string.IsNullOrEmpty(ComarcaSelecionada.senha))
            {
                var cnnOriginalString = ApoloApp.OriginalConnection();
                // The string is read now and captured, so every later GetConnection call returns
                // this fixed value.
                ApoloApp.GetConnection = (() => cnnOriginalString);
            }
            else
            {
                var cnnString = ConnectionHelper.ConnectionStringFactory(ComarcaSelecionada);
                ApoloApp.GetConnection = (() => cnnString);
            }
            // After the switch, data is reloaded from the new database: user first, because the
            // status bar shows it and Protocolar records it, then destinations, types, the
            // consulta grid and the status bar.
            AtualizarUsuario();
            FillLotacoes();
            FillTiposDeProtocolo();
            FillProtocolosRealizados(dateTimePickerDataInicial.Value, dateTimePickerDataFinal.Value, string.Empty);
            FillDadosBarraDeStatus();
        }

        private void FillLotacoes()
        {
            // Only lotações whose type code is in this array are offered as destinations.
            LotacaoDestino = BizPadroes.GetLotacoesPorTipo(new[] {1,2,3,7,8,10,11,12,13,14});
            // ValueMember Cod_lotacao is what cboDestino.SelectedValue returns, so it is the code
            // Protocolar sends and compares against LotacaoDestino.
            cboDestino.DataSource = LotacaoDestino.ToList();
            cboDestino.ValueMember = "Cod_lotacao";
            cboDestino.DisplayMember = "Lotacao";
        }

        /// <summary>
        /// Columns are built by hand, and FillProtocolosRealizados turns AutoGenerateColumns off.
        /// Each DataPropertyName must therefore match a property of the bound Protocolo objects.
        /// </summary>
        private void SetGridColumns()
        {
            DataGridViewColumn colDataProtocolo = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "DataProtocolo",
                HeaderText = "Data",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
            dataGridViewProtocolosRealizados.Columns.Add(colDataProtocolo);

            DataGridViewColumn colHoraProtocolo = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "HoraProtocolo",
                HeaderText = "Hora",
                DefaultCellStyle = { Format = "HH:mm:ss"},
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
            dataGridViewProtocolosRealizados.Columns.Add(colHoraProtocolo);

            DataGridViewColumn colTipoProtocolo = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "TipoProtocolo",
                HeaderText = "Tipo de protocolo",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
            dataGridViewProtocolosRealizados.Columns.Add(colTipoProtocolo);

            DataGridViewColumn colDestinatario = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "Lotacao",
                HeaderText = "Lotação de Destino",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
            };
            dataGridViewProtocolosRealizados.Columns.Add(colDestinatario);

            // Two columns read "Protocolo". The visible one shows the computed text (number, or
            // number/year for juntada), and the hidden one keeps the raw number.
            DataGridViewColumn colIdProtocolo = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "NumeroProtocoloComputado",
                HeaderText = "Protocolo",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
            dataGridViewProtocolosRealizados.Columns.Add(colIdProtocolo);

            DataGridViewColumn colIdProtocoloReal = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "NumeroProtocolo",
                HeaderText = "Protocolo",
                Visible = false,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
            dataGridViewProtocolosRealizados.Columns.Add(colIdProtocoloReal);


            DataGridViewColumn colIdAnoProtocolo = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "AnoProtocolo",
                HeaderText = "Ano do Protocolo",
                Visible = false,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
            dataGridViewProtocolosRealizados.Columns.Add(colIdAnoProtocolo);



            // Gestores get a link column whose Name is matched in the CellClick handler to open
            // the edit form; other users get plain text. This depends on IsGestor being set first.
            if (IsGestor)
            {
                DataGridViewLinkColumn colIdProtocoloVinculado = new DataGridViewLinkColumn()
                {
                    DataPropertyName = "ProtocoloVinculado",
                    HeaderText = "Processo Vinculado",
                    Name = "EditarProtocoloVinculadoLinkCol",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
                };
                dataGridViewProtocolosRealizados.Columns.Add(colIdProtocoloVinculado);
            }
            else
            {
                DataGridViewColumn colIdProtocoloVinculado = new DataGridViewTextBoxColumn
                {
                    DataPropertyName = "ProtocoloVinculado",
                    HeaderText = "Processo Vinculado",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
                };
                dataGridViewProtocolosRealizados.Columns.Add(colIdProtocoloVinculado);
            }
            

            DataGridViewColumn colNumeroUnico = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "NumeroUnico",
                HeaderText = "Número Único",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
            dataGridViewProtocolosRealizados.Columns.Add(colNumeroUnico);


            DataGridViewColumn colIDDocumento = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "IDDocumento",
                HeaderText = "IDDocumento",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                Visible = false
            };
            dataGridViewProtocolosRealizados.Columns.Add(colIDDocumento);

            // Alternate rows are shaded to make the wide read-only grid easier to scan.
            dataGridViewProtocolosRealizados.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Entry point for the host. It points both connection delegates at the given string and
        /// loads the user; if that fails it returns after a message box and the form is never
        /// shown. It then loads the lotação and blocks in ShowDialog until the form closes.
        /// </summary>
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => connectionString;
            // OriginalConnection is kept so the comarca change handler can fall back to it for
            // comarcas without their own server data.
            ApoloApp.OriginalConnection = () => connectionString;

            if (!GetUsuarioApolo(codUsuario))
                return;

            GetLotacaoAtual(codLotacao);

            ShowDialog();
        }

        /// <summary>
        /// If the lookup throws, a message is shown, LotacaoAtual keeps its previous value and the
        /// form still opens.
        /// </summary>
        private void GetLotacaoAtual(string codLotacao)
        {
            try
            {
                LotacaoAtual = BizLotacao.GetLotacaoByCodLotacao(codLotacao);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao obter a lotação do usuário logado, favor verificar a conectividade da rede. Erro: " + ex.Message);
            }

        }

        private void FillDadosBarraDeStatus()
        {
            // Reads UsuarioApoloAtual and ComarcaSelecionada, so it must run after both are
            // loaded.
            lblUsuarioLogado.Text = "Usuário: " + UsuarioApoloAtual.Nome_usuario + " (Cod: " + UsuarioApoloAtual.Cod_usuario + ")";
            lblComarcaAtiva.Text = "Comarca ativa: " +  ComarcaSelecionada.Comarca;
        }

        /// <summary>
        /// Returns false after a message when the user is not found, has no Matricula while
        /// Cod_usuario is above 1, or the lookup throws. A Cod_usuario of 1 or less passes without
        /// a Matricula.
        /// </summary>
        private bool GetUsuarioApolo(int codUsuario)
        {
            try
            {
                UsuarioApoloInicial = BizApolo.GetUsuarioByCodigo(codUsuario);
                if (UsuarioApoloInicial == null)
                {
                    MessageBox.Show("Não foi possível obter os dados do usuário logado, favor abra um chamado informando esse erro.");
                    return false;
                }
                if (UsuarioApoloInicial.Matricula == null && UsuarioApoloInicial.Cod_usuario > 1)
                {
                    MessageBox.Show("O usuário logado não possui matrícula válida. Por favor, verifique a situação junto ao suporte.");
                    return false;
                }
                // At startup both user properties point to the same object until a comarca change
                // runs AtualizarUsuario.
                UsuarioApoloAtual = UsuarioApoloInicial;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao obter os dados do usuário logado, favor verificar a conectividade da rede. Erro: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Resolves the starting user through GetOrCreateUsuarioApolo against the connection now
        /// active, so protocols are recorded under that database's user. On failure only a message
        /// is shown.
        /// </summary>
        private void AtualizarUsuario()
        {
            try
            {
                UsuarioApoloAtual = BizUsuarioApolo.GetOrCreateUsuarioApolo(UsuarioApoloInicial, true);
                if (UsuarioApoloAtual == null)
                {
                    MessageBox.Show("Não foi possível obter os dados do usuário logado, favor abra um chamado informando esse erro.");
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao obter os dados do usuário logado, favor verificar a conectividade da rede. Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the receipt from the given protocol and the operator's lotação, then prints
        /// through one of two routes chosen by the printer combo. Errors are shown in a message box
        /// and not rethrown, so callers continue either way.
        /// </summary>
        private void ImprimirProtocolo(Protocolo protocolo)
        {
            try
            {
                if (protocolo != null)
                {
                    // If there is no sigla, the first five characters of the lotação name are
                    // used, upper-cased; a name "Cartorio Civel" gives "CARTO".
                    var siglaLotacao = string.IsNullOrEmpty(LotacaoAtual.Sigla_Lotacao)? LotacaoAtual.Lotacao1.Substring(0,5).ToUpper() : LotacaoAtual.Sigla_Lotacao.ToUpper(); 
                    // Footer layout is "SIGLA - dd/MM/yyyy HH:mm:ss - " followed by the control
                    // character and the computed number. It is used only by the PrinterFactory
                    // branch.
                    var textoRodape = string.Format("{0} - {1} {2} - {3}", siglaLotacao, 
                        protocolo.DataProtocolo.Value.ToString("dd/MM/yyyy"), protocolo.HoraProtocolo.Value.ToString("HH:mm:ss"),
                        "\x000E" + protocolo.NumeroProtocoloComputado);


                    // Index 1 sends separate fields to RawPrinterHelper with the time cut to
                    // minutes. Any other index prints the full footer. Each branch writes its
                    // index to the setting without calling Save.
                    if (ddlTipoImpressora.SelectedIndex == 1) 
                    {
                        TALNOBEX.Apolo.Desktop.UI.Properties.Settings.Default.Impressora = 1;
                        RawPrinterHelper.ImprimirProtocoloGeral("",
                                                        siglaLotacao,
                                                        protocolo.DataProtocolo.Value.ToString("dd/MM/yyyy"),
                                                        protocolo.HoraProtocolo.Value.ToString("HH:mm"),
                                                        "\x000E" + protocolo.NumeroProtocoloComputado);
                    }
                    else
                    {
                        TALNOBEX.Apolo.Desktop.UI.Properties.Settings.Default.Impressora = 0;
                        PrinterFactory.Print(textoRodape);
                    }
                    
                }
                else
                {
                    MessageBox.Show("Não foi possível obter os dados para impressão");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro durante a impressão. Erro:" + ex.Message);
            }
        }

        private void txtCodTipoProtocolo_KeyUp(object sender, KeyEventArgs e)
        {
            // Drops every non-digit, so "1a2" becomes "12".
            txtCodTipoProtocolo.Text = System.Text.RegularExpressions.Regex.Replace(txtCodTipoProtocolo.Text, @"[^0-9]", "");
        }

        /// <summary>
        /// Runs when focus leaves the code box. It syncs the combo to the typed code, enables
        /// Protocolar for types that need no process, and preselects a destination. Both text boxes
        /// are re-enabled first because the code 100 branch may disable the process box.
        /// </summary>
        private void txtCodTipoProtocolo_Validating(object sender, CancelEventArgs e) {
            txtProtocoloConsulta.Enabled = true;
            txtProcessoVinculado.Enabled = true;
            var intParsed = 0;
            if (int.TryParse(txtCodTipoProtocolo.Text, out intParsed)) {
                // A code that is not in the list leaves the combo with no selection, so
                // TipoProtocoloSelecionado becomes null and the SelectedIndex check keeps
                // Protocolar off.
                ddlCodTipoProtocolo.SelectedValue = intParsed;

                // Non-juntada types and code 100 can be protocolled without a linked process.
                if (IsJuntada == false || intParsed == 100) {
                    if (ddlCodTipoProtocolo.SelectedIndex > -1)
                        btnProtocolar.Enabled = true;
                }

                gbObs.Visible = false;
                // Code 100 gets a free-text observation and cannot have a linked process.
                if (intParsed == 100) { // é outros
                    txtProcessoVinculado.Text = string.Empty;
                    txtProcessoVinculado.Enabled = false;
                    btnProtocolar.Enabled = true;
                    gbObs.Visible = true;
                    gbObs.Enabled = true;
                } else { // não é outros
                    // Tipo 1 preselects the distribuidor's lotação. Other types get an empty code,
                    // which matches no item and clears the destination until a process is linked.
                    var codLotacao = "";
                    if (TipoProtocoloSelecionado != null) {
                        if (Convert.ToInt32(TipoProtocoloSelecionado.Tipo) == 1) {
                            codLotacao = BizProtocolo.GetLotacaoDistribuidor().Cod_lotacao;
                        }
                    }
                  
                    cboDestino.SelectedValue = codLotacao;
                }
            }
        }

        /// <summary>
        /// Reverse sync: a combo pick writes its code into the text box. An unmatched text clears
        /// both and returns focus to the code box.
        /// </summary>
        private void ddlCodTipoProtocolo_Validating(object sender, CancelEventArgs e)
        {
            if (ddlCodTipoProtocolo.SelectedIndex >= 0)
            {
                txtCodTipoProtocolo.Text = ddlCodTipoProtocolo.SelectedValue.ToString();
                // Juntada types other than 100 leave Protocolar unchanged. They wait for a valid
                // process in txtProcessoVinculado_Validated or BindDadosProcesso.
                if (!(IsJuntada == false || txtCodTipoProtocolo.Text == "100"))
                    return;
                
                btnProtocolar.Enabled = true;
            }
            else
            {
                ddlCodTipoProtocolo.Text = string.Empty;
                txtCodTipoProtocolo.Text = string.Empty;
                txtCodTipoProtocolo.Focus();
            }

           
        }

        /// <summary>
        /// After the process box validates, this looks the process up. On success it chooses a
        /// default destination: the distribuidor for Tipo 1, otherwise the peticion destination
        /// rule, then the process's own lotação.
        /// </summary>
        private void txtProcessoVinculado_Validated(object sender, EventArgs e)
        {
            if (TipoProtocoloSelecionado != null)
            {
                if (GetDadosProcessoVinculado())
                {
                    var codLotacao = "";
                    if (Convert.ToInt32(TipoProtocoloSelecionado.Tipo) == 1)
                    {
                        codLotacao = BizProtocolo.GetLotacaoDistribuidor().Cod_lotacao;
                    }
                    else
                    {
                        int numero = 0;
                        // A non-numeric entry such as a number único leaves numero at 0. The
                        // lookup then has the number-único label filled by BindDadosProcesso to
                        // work with.
                        int.TryParse(txtProcessoVinculado.Text, out numero);
                        codLotacao = BizProtocolo.GetDestinosPeticao(TipoProtocoloSelecionado, numero, lblDadosProcessoNumeroUnico.Text);
                        // An empty rule result falls back to the lotação the process is in.
                        if (string.IsNullOrEmpty(codLotacao))
                            codLotacao = ProcessoVinculado.Cod_lotacao;
                    }
                        
                    cboDestino.SelectedValue = codLotacao;
                }
            }
            else {
                MessageBox.Show("Favor selecione um tipo de protocolo antes de vincular processos.");
                txtCodTipoProtocolo.Focus();
            }
        }

       
        
        /// <summary>
        /// Blocks the UI thread for 500 ms, then registers the protocol. On success the input panel
        /// and observation box are locked and Protocolar is disabled, so the same entry cannot be
        /// sent twice. LimpaForm unlocks them.
        /// </summary>
        private void btnProtocolar_Click(object sender, EventArgs e) {
            System.Threading.Thread.Sleep(500);
            if (Protocolar()) {
                panelControles.Enabled = false;
                gbObs.Enabled = false;
                GetNextControl();
                btnProtocolar.Enabled = false;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Novo is enabled only here or by the no-printing option, so each protocol gets a
            // print attempt before the next entry.
            btnNovo.Enabled = true;
            ImprimirProtocolo(DadosDoProtocolo);
            GetNextControl();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimpaForm();
            // After clearing, the operator is asked for the comarca again. A different choice
            // reloads that database.
            SelecionarComarca();
        }

        /// <summary>
        /// Modal advanced search. The filter flags are copied in every case; the process only when
        /// one was picked. Binding here skips the destination logic in
        /// txtProcessoVinculado_Validated until that box validates.
        /// </summary>
        private void btnConsultarProcessoVinculado_Click(object sender, EventArgs e)
        {
            var form = new FormBuscarProcesso();
            form.ShowDialog();
            IsFiltroNumeroUnico = form.IsFiltroNumeroUnico;
            IsFiltroProtocolo = form.IsFiltroProtocolo;
            if (form.ProcessoSelecionado != null)
            {
                ProcessoVinculado = form.ProcessoSelecionado;
                txtProcessoVinculado.Text = ProcessoVinculado.Protocolo.ToString();
                BindDadosProcesso(ProcessoVinculado);
            }
        }
        

        /// <summary>
        /// Loads the protocol types for the current connection. Parametros is fetched on first use
        /// and then kept on ApoloApp. When numreg is 1, only codes 1, 77 and 100 are kept.
        /// SelectedIndex -1 leaves no type preselected.
        /// </summary>
        private void FillTiposDeProtocolo()
        {
            try
            {
                var tipos = BizProtocolo.GetTiposDeProtocolo();
                if (ApoloApp.Parametros == null)
                    ApoloApp.Parametros = BizPadroes.GetParametros();
                if (ApoloApp.Parametros.numreg == 1)
                    tipos = tipos.Where(x => new[] { 1, 77, 100 }.Contains(x.Cod_tipo_protocolo)).ToList();
                ddlCodTipoProtocolo.DataSource = tipos;
                ddlCodTipoProtocolo.ValueMember = "Cod_tipo_protocolo";
                ddlCodTipoProtocolo.DisplayMember = "Tipo_protocolo";
                ddlCodTipoProtocolo.SelectedIndex = -1;
            }
            catch (Exception ex)
            {

                MessageBox.Show("Houve um erro ao preencher os tipos de protocolo, favor verificar a conectividade da rede. Erro: " + ex.Message);
            }
            
        }

        /// <summary>
        /// Moves focus by simulating Tab, so the next control follows the designer's tab order.
        /// </summary>
        private void GetNextControl()
        {
            SendKeys.Send("{TAB}");
            
        }

        /// <summary>
        /// A selection dialog appears only when more than one comarca is available. Otherwise the
        /// current selection is kept. Assigning a different code fires the comarca change handler.
        /// </summary>
        private void SelecionarComarca()
        {
            var comarcasDisponiveis = (List<ComarcaOrfeu>) ddlComarcaParaPeticionar.DataSource;
            var form = new FormSelecionarComarca(comarcasDisponiveis, ComarcaSelecionada);
            
            if (comarcasDisponiveis.Count() > 1)
            {
                form.ShowDialog();
            }
            else
            {
                form.ComarcaSelecionada = ComarcaSelecionada;
            }
            
            if (form.ComarcaSelecionada != null)
                ddlComarcaParaPeticionar.SelectedValue = form.ComarcaSelecionada.CodigoComarca;
        }

        /// <summary>
        /// Returns the Cadastro tab to its starting state. It needs ProcessoVinculado to be
        /// non-null, which Load ensures before any caller can run.
        /// </summary>
        private void LimpaForm()
        {
            btnProtocolar.Enabled = false;
            btnImprimir.Enabled = false;
            btnNovo.Enabled = false;
            panelControles.Enabled = true;
            txtCodTipoProtocolo.Text = String.Empty;
            txtProcessoVinculado.Text = String.Empty;
            ddlCodTipoProtocolo.SelectedIndex = -1;
            lblMensagemErroProtocoloVinculado.Visible = false;
            groupDadosProcessoVinculado.Visible = false;
            groupDadosDoProtocolo.Visible = false;
            ProcessoVinculado.Protocolo = 0;
            DadosDoProtocolo = null;
            txtCodTipoProtocolo.Focus();
            gbObs.Visible = false;
        }


        /// <summary>
        /// Returns true when the entry may go ahead: an empty box for a type that needs no process,
        /// a found and allowed process, or the same process already bound. Numeric text is looked
        /// up as a protocol number; other text is looked up as a number único, taking the first
        /// match. Returns false when the process is not found, is blocked by its last movement
        /// code, is required but missing, or the lookup throws.
        /// </summary>
        private bool GetDadosProcessoVinculado()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtProcessoVinculado.Text))
                {
                    DadosProcesso processo = null;
                    var protoIntParsed = 0;
                        
                    if (int.TryParse(txtProcessoVinculado.Text, out protoIntParsed))
                    {
                        // The same non-virtual process is already bound, so the lookup is skipped
                        // and the operator can go straight to Protocolar.
                        if (protoIntParsed == ProcessoVinculado.Protocolo && ProcessoVinculado.Virtual == false)
                        {
                            btnProtocolar.Enabled = true;
                            btnProtocolar.Focus();
                            return true;
                        }

                        processo = BizProcesso.GetDadosProcesso(protoIntParsed);
                    }
                    else
                    {
                        processo = BizProcesso.GetDadosProcesso(txtProcessoVinculado.Text).FirstOrDefault();
                    }

                    if (processo != null)
                    {
                        // BindDadosProcesso may refuse a virtual process and return without
                        // changing ProcessoVinculado. Execution still continues to the movement
                        // check below.
                        BindDadosProcesso(processo);
                    }
                    else
                    {
                        ProcessoVinculado.Protocolo = 0;
                        if (IsJuntada)
                            btnProtocolar.Enabled = false;
                        lblMensagemErroProtocoloVinculado.Visible = true;
                        lblMensagemErroProtocoloVinculado.Text = string.Format(MensagemErroProcessoVinculado, txtProcessoVinculado.Text, ComarcaSelecionada.Comarca);
                        groupDadosProcessoVinculado.Visible = false;
                        return false;
                    }


                    // Processes whose last movement code is one of these four are blocked from
                    // receiving a protocol. Code 17 gets its own message.
                    if (new int?[] { 17, 323, 386, 387 }.Contains(processo.Cod_ult_tipo_and_ab_bx))
                    {
                        string texTo = "O processo destinatário do protocolo foi remetido para outra comarca ou entregue a parte. Protocolo não permitido.";
                        if (processo.Cod_ult_tipo_and_ab_bx == 17)
                        {
                            texTo = "A carta precatória destinatária do protocolo foi devolvida a comarca de origem. Protocolo não permitido.";
                        }

                        lblMensagemErroProtocoloVinculado.Visible = true;
                        lblMensagemErroProtocoloVinculado.Text = texTo;
                        ProcessoVinculado.Protocolo = 0;
                        btnProtocolar.Enabled = false;
                        btnNovo.Enabled = true;
                        return false;
                    }


                }
                else
                {
                    lblMensagemErroProtocoloVinculado.Visible = false;
                    groupDadosProcessoVinculado.Visible = false;
                    ProcessoVinculado.Protocolo = 0;
                    // An empty box is an error only for juntada types other than 100.
                    if (IsJuntada && txtCodTipoProtocolo.Text != "100")
                    {
                        lblMensagemErroProtocoloVinculado.Visible = true;
                        lblMensagemErroProtocoloVinculado.Text = "É obrigatório informar um processo quando o tipo de protocolo selecionado é de juntada!";
                        return false;
                    }
                }

                
            }
            catch (Exception ex)
            {

                MessageBox.Show("Houve um erro ao buscar os dados do processo vinculado, favor verifique a conectividade da rede. Erro: " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only processes with Protocolo above 0 are shown. For a virtual process,
        /// PodeProtocolarEletronico must allow its lotação; otherwise Protocolar is disabled and
        /// the method returns before ProcessoVinculado changes.
        /// </summary>
        public void BindDadosProcesso(DadosProcesso processo)
        {
            if (processo.Protocolo > 0)
            {
                if (processo.Virtual.Value && !BizApolo.PodeProtocolarEletronico(processo.Cod_lotacao))
                {
                    btnProtocolar.Enabled = false;
                    txtProcessoVinculado.Focus();
                    MessageBox.Show("O processo vinculado a juntada é eletrônico. O protocolo da petição deve ser efetuado pelo sistema PEA.");
                    return;   
                }
                
                // From here on this process is the linked one that Protocolar records and uses as
                // its destination fallback.
                ProcessoVinculado = processo;
                lblDadosProcessoComarca.Text = ComarcaSelecionada.Comarca;
                lblDadosProcessoProtocolo.Text = processo.Protocolo.ToString();
                lblDadosProcessoNumeroUnico.Text = processo.NumeroUnico;
                lblDadosProcessoDataDeProtocolo.Text = processo.Data_Protocolo.HasValue
                                                           ? processo.Data_Protocolo.Value.ToShortDateString()
                                                           : "";
                lblDadosProcessoTipoDoProcesso.Text = processo.Tipo_processo;
                lblDadosProcessoDataEncerrado.Text = "Não";
                lblDadosProcessoDataEncerrado.ForeColor = Color.Black;
                lblDadosProcessoLotacao.Text = processo.Lotacao;
                if (processo.Data_encerramento.HasValue)
                {
                    lblDadosProcessoDataEncerrado.Text = "Sim - " + processo.Data_encerramento.Value.ToShortDateString();
                    lblDadosProcessoDataEncerrado.ForeColor = Color.DarkRed;
                }
                // Both party controls get the same list. Only controlePartesAdvogadosProtocolo2 is
                // inside the process group on the form.
                controlePartesAdvogadosProtocolo1.Partes = processo.Partes;
                controlePartesAdvogadosProtocolo2.Partes = processo.Partes;

                lblMensagemErroProtocoloVinculado.Visible = false;
                // Non-juntada types already enabled Protocolar when the code validated, so only
                // juntada is enabled here.
                if (IsJuntada)
                {
                    btnProtocolar.Enabled = true;
                    btnProtocolar.Focus();
                }
                
                groupDadosProcessoVinculado.Visible = true;  
            }
        }

        /// <summary>
        /// Validates the destination and the required process, then calls BizProtocolo.Protocolar
        /// and sets the recipient. It fills the Dados do Protocolo panel and keeps a Protocolo in
        /// DadosDoProtocolo for printing. Returns true on success; any validation message or
        /// exception gives false.
        /// </summary>
        private bool Protocolar()
        {
            try
            {
                if (TipoProtocoloSelecionado != null)
                {

                    // An observation is sent only for code 100; for every other type it stays
                    // null.
                    string obs = null;
                    if (TipoProtocoloSelecionado.Cod_tipo_protocolo == 100)
                        obs = textObs.Text;

                    if (cboDestino.SelectedValue == null)
                    {
                        MessageBox.Show("Selecione um destino!");
                        cboDestino.Focus();
                        return false;
                    }

                    if (IsJuntada && TipoProtocoloSelecionado.Cod_tipo_protocolo != 100 && string.IsNullOrEmpty(txtProcessoVinculado.Text))
                    {
                        MessageBox.Show("Para o tipo de protocolo selecionado,  é obrigatório o processo vinculado.", 
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        txtProcessoVinculado.Focus();
                        return false;
                    }
                    // The juntada flag is sent as byte 1 or 0. The linked protocol is 0 when there
                    // is none.
                    var upRes = BizProtocolo.Protocolar(TipoProtocoloSelecionado.Cod_tipo_protocolo, UsuarioApoloAtual.Cod_usuario,
                        IsJuntada ? (byte)1 : (byte)0, ProcessoVinculado.Protocolo, obs);

                    var lotDestino = cboDestino.SelectedValue as String;
                    // Display name of the chosen destination. If it is empty, the linked process's
                    // lotação code is shown instead.
                    var lotacao = LotacaoDestino.Where(x => x.Cod_lotacao == lotDestino).FirstOrDefault().Lotacao;
                    if (string.IsNullOrEmpty(lotacao))
                        lotacao = ProcessoVinculado.Cod_lotacao;

                    // The destination is written in a second call, after the document exists,
                    // using the Id_documento that the first call returned.
                    BizProtocolo.AjustaDestinatarioProtocolo(upRes.Id_documento, ApoloApp.CodigoLotacao, lotDestino, obs);


                    lblDadosProtocoloComarca.Text = ComarcaSelecionada.Comarca;
                    lblDadosProtocoloDataDeProtocolo.Text = upRes.Data_Protocolo + " " + upRes.Hora_Protocolo;
                    lblDadosProtocoloTipoDeProtocolo.Text = TipoProtocoloSelecionado.Tipo_protocolo;
                    lblDadosProtocoloDestino.Text = lotacao;
                    groupDadosDoProtocolo.Visible = true;

                    // NumeroProtocoloComputado is the plain number for non-juntada types; juntada
                    // appends "/" and the year, so number 123 becomes "123/<year>". AnoProtocolo
                    // is empty for Tipo 1. New records carry Cod_Situacao 3, while the grid treats
                    // 1 as annulled.
                    var dadosDoProtocolo = new Protocolo
                    {
                        NumeroProtocolo = (int) upRes.Numero,
                        NumeroUnico = upRes.numeroUnico,
                        AnoProtocolo = TipoProtocoloSelecionado.Tipo == 1 ? "" : Convert.ToDateTime(upRes.Data_Protocolo).Year.ToString(),
                        ProtocoloVinculado = ProcessoVinculado.Protocolo,
                        CodTipoProtocolo = TipoProtocoloSelecionado.Cod_tipo_protocolo,
                        TipoProtocolo = TipoProtocoloSelecionado.Tipo_protocolo,
                        DataProtocolo = Convert.ToDateTime(upRes.Data_Protocolo),
                        HoraProtocolo = Convert.ToDateTime(upRes.Hora_Protocolo),
                        IsJuntada = IsJuntada,
                        IDDocumento = Int32.Parse(upRes.Id_documento.Value.ToString()),
                        Cod_Situacao = 3,
                        NumeroProtocoloComputado = !IsJuntada ? upRes.Numero.Value.ToString() :  upRes.Numero.Value.ToString() + "/" + Convert.ToDateTime(upRes.Data_Protocolo).Year.ToString(),
                        Lotacao = lotacao
                    };
                    
                    lblDadosProtocoloNumeroProtocolo.Text = dadosDoProtocolo.NumeroProtocoloComputado;
                    DadosDoProtocolo = dadosDoProtocolo;

                    btnProtocolar.Enabled = false;

                    // With printing switched off, Novo is enabled at once. Otherwise Imprimir is
                    // enabled, and Novo follows from its click.
                    if (chkPermitirProtocolarSemImprimir.Checked)
                    {
                        btnNovo.Enabled = true;
                    }
                    else
                    {
                        btnImprimir.Enabled = true;
                    }
                    
                    return true;
                }
                else
                {
                    MessageBox.Show("É necessário selecionar um tipo de protocolo para a protocolização ser realizada.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao protocolar, favor verifique a conectividade da rede. Erro: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Each visit resets the range to today and reloads the list without a number filter.
        /// </summary>
        private void tabConsulta_Enter(object sender, EventArgs e)
        {
            txtProtocoloConsulta.Clear();
            SetDatePickerOptions();
            FillProtocolosRealizados(dateTimePickerDataInicial.Value, dateTimePickerDataFinal.Value, string.Empty);
        }

        private void txtProtocoloConsulta_KeyUp(object sender, KeyEventArgs e)
        {
            txtProtocoloConsulta.Text = System.Text.RegularExpressions.Regex.Replace(txtProtocoloConsulta.Text, @"[^0-9]", "");
        }

        /// <summary>
        /// The pickers limit results only when ckData is checked; that flag is passed to the query
        /// along with the dates.
        /// </summary>
        private void btnConsultarProtocolosRealizados_Click(object sender, EventArgs e)
        {
            var di = dateTimePickerDataInicial.Value;
            var df = dateTimePickerDataFinal.Value;
            var protocolo = txtProtocoloConsulta.Text;
            FillProtocolosRealizados(di, df, protocolo);
        }

        private void btnImprimirProtocoloRealizado_Click(object sender, EventArgs e)
        {
            if (dataGridViewProtocolosRealizados.SelectedRows.Count > 0)
            {
                // Grid rows are bound to Protocolo objects, so the selected row's item can be
                // printed directly.
                var drv = (Protocolo)dataGridViewProtocolosRealizados.SelectedRows[0].DataBoundItem;
                ImprimirProtocolo(drv);
            }
            else
            {
                MessageBox.Show("Favor selecione um registro para impressão");
            }
        }

        /// <summary>
        /// Stores the row index, then ignores header clicks. A click on the gestor link column
        /// opens the editor and returns. Any other cell updates the annul and alter buttons from
        /// the row's situation and the gestor flag.
        /// </summary>
        private void dataGridViewProtocolosRealizados_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            IndiceSelecionado = e.RowIndex;
            if (e.RowIndex != -1)
            {
                var drv = (Protocolo)dataGridViewProtocolosRealizados.Rows[e.RowIndex].DataBoundItem;
                if (e.ColumnIndex >= 0 && dataGridViewProtocolosRealizados.Columns[e.ColumnIndex].Name == "EditarProtocoloVinculadoLinkCol")
                {
                    DadosProcesso processoVinculado = new DadosProcesso { Protocolo = 0 };
                    if (drv.ProtocoloVinculado > 0)
                        processoVinculado = BizProcesso.GetDadosProcesso((int)drv.ProtocoloVinculado);
                    var form = new FormEditarProtocolo(drv, ComarcaSelecionada, processoVinculado, UsuarioApoloAtual);
                    form.ShowDialog();
                    var nDoc = form.NewDocumento;

                    // Without a NewDocumento from the editor, the list is reloaded unfiltered.
                    // With one, it is filtered to that document's protocol number.
                    if (nDoc == null)
                    {
                        FillProtocolosRealizados(dateTimePickerDataInicial.Value, dateTimePickerDataFinal.Value,
                            string.Empty);
                    }
                    else
                    {
                        txtProtocoloConsulta.Text = nDoc.Protocolo.ToString();
                        FillProtocolosRealizados(dateTimePickerDataInicial.Value, dateTimePickerDataFinal.Value,
                            txtProtocoloConsulta.Text);
                    }

                    return;
                }

                // Cod_Situacao 1 disables annulment and says so on the button. The Alterar button
                // keeps whatever state it had before.
                if (drv.Cod_Situacao == 1)
                {
                    btAnularProcesso.Enabled = false;
                    btAnularProcesso.Text = "Documento já anulado.";
                }
                else
                {
                    btAnularProcesso.Text = "Anular documento selecionado";
                    if (IsGestor == true)
                    {
                       
                        btAnularProcesso.Enabled = true;
                        btnAlterar.Enabled = true;
                    }
                    else
                    {
                        btAnularProcesso.Enabled = false;
                        btnAlterar.Enabled = false;
                    }
                    
                }
                    
                
            }
        }

        /// <summary>
        /// Annul is disabled on every reload so it cannot act on a stale selection; a row click
        /// enables it again. Each call binds a fresh BindingSource.
        /// </summary>
        private void FillProtocolosRealizados(DateTime dataInicial, DateTime dataFinal, string protocolo)
        {
            btAnularProcesso.Enabled = false;
            try
            {
              
                var data = BizProtocolo.GetProtocolosRealizados(ckData.Checked, dataInicial, dataFinal, protocolo);
                var bsData = new BindingSource {DataSource = data};
                dataGridViewProtocolosRealizados.AutoGenerateColumns = false;
                dataGridViewProtocolosRealizados.DataSource = bsData;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao obter os protocolos realizados, favor verifique a conectividade da rede. Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Checking this disables both print buttons and enables Novo. Unchecking re-enables
        /// printing but never turns Novo off.
        /// </summary>
        private void chkPermitirProtocolarSemImprimir_CheckedChanged(object sender, EventArgs e)
        {
            btnImprimir.Enabled = !chkPermitirProtocolarSemImprimir.Checked;
            btnImprimirProtocoloRealizado.Enabled = !chkPermitirProtocolarSemImprimir.Checked;
            if (btnNovo.Enabled == false)
                btnNovo.Enabled = chkPermitirProtocolarSemImprimir.Checked;
        }

        /// <summary>
        /// The change handler is detached while the list is bound and set to the local comarca, so
        /// those assignments do not trigger LimpaForm and the reload. It is re-attached at the end.
        /// </summary>
        private void FillDadosComarcas()
        {
            try
            {
                ddlComarcaParaPeticionar.SelectedIndexChanged -= ddlComarcaParaPeticionar_SelectedIndexChanged;
                ComarcaLocal = BizComarca.GetComarcaLocal();
                var listComarcas = BizComarca.GetComarcas();
                ddlComarcaParaPeticionar.DataSource = listComarcas;
                ddlComarcaParaPeticionar.ValueMember = "CodigoComarca";
                ddlComarcaParaPeticionar.DisplayMember = "Comarca";
                ddlComarcaParaPeticionar.SelectedValue = ComarcaLocal.Cod_comarca.Value;
                groupConsultaProtocolosRealizados.Text = "Protocolos realizados na comarca: " + ComarcaSelecionada.Comarca;
                // The comarca combo is enabled only when there is more than one comarca to choose
                // from.
                ddlComarcaParaPeticionar.Enabled = (ddlComarcaParaPeticionar.Items.Count > 1);
                ddlComarcaParaPeticionar.SelectedIndexChanged += ddlComarcaParaPeticionar_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao obter os dados da comarca logada e das possíveis vinculadas, favor verifique a conectividade da rede. Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Repeats the confirmation and reason prompt until a reason is entered; answering No at
        /// the confirmation leaves without changes. Only the first selected row is annulled, by
        /// IDDocumento, and the grid is reloaded afterwards.
        /// </summary>
        private void btAnularProcesso_Click(object sender, EventArgs e)
        {
            if (dataGridViewProtocolosRealizados.SelectedRows.Count > 0) {
                InputBoxDialog inputBox;
                do {
                    var resultado = MessageBox.Show("Anular um documento define o mesmo como 'não protocolado'.\nDeseja anular os documentos selecionados?", "Anular documento", MessageBoxButtons.YesNo);

                    if (resultado != DialogResult.Yes)
                        return;

                    inputBox = new InputBoxDialog();
                    inputBox.Title = "Anular documento";
                    inputBox.Label = "Informe o motivo da anulação.";
                    inputBox.Required = true;
                    inputBox.ShowDialog();
                } while (String.IsNullOrEmpty(inputBox.InputResponse));

                try {
                    
                    BizProtocolo.AnularDocumentos(new List<int>() { ((Protocolo)dataGridViewProtocolosRealizados.SelectedRows[0].DataBoundItem).IDDocumento }, inputBox.InputResponse);
                    FillProtocolosRealizados(dateTimePickerDataInicial.Value, dateTimePickerDataFinal.Value, string.Empty);
                    MessageBox.Show("Documentos anulados com sucesso.");
                } catch (Exception ex) {
                    MessageBox.Show("Falha ao anular documento: " + ex.Message);
                }
            } else {
                MessageBox.Show("Selecione o documento a anular.");
            }
        }

        /// <summary>
        /// Opens the editor for the selected row. It reloads the unfiltered list and reselects the
        /// same row position.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (dataGridViewProtocolosRealizados.SelectedRows.Count == 0)
                return;

            var linhaSelecionada = dataGridViewProtocolosRealizados.SelectedRows[0].Index;

            var drv = (Protocolo) dataGridViewProtocolosRealizados.SelectedRows[0].DataBoundItem;
           
            DadosProcesso processoVinculado = new DadosProcesso { Protocolo = 0 };
            
            if (drv.ProtocoloVinculado > 0)
                processoVinculado = BizProcesso.GetDadosProcesso((int)drv.ProtocoloVinculado);
            var form = new FormEditarProtocolo(drv, ComarcaSelecionada, processoVinculado, UsuarioApoloAtual);
            form.ShowDialog();
            FillProtocolosRealizados(dateTimePickerDataInicial.Value, dateTimePickerDataFinal.Value, string.Empty);
            dataGridViewProtocolosRealizados.Rows[linhaSelecionada].Selected = true;
        }

        private void ckData_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers are editable only while the date filter is on.
            dateTimePickerDataFinal.Enabled = dateTimePickerDataInicial.Enabled = ckData.Checked;
        }

        /// <summary>
        /// Each time the code box is entered, the destination and observation are cleared, so a new
        /// type starts from scratch.
        /// </summary>
        private void txtCodTipoProtocolo_Enter(object sender, EventArgs e) {
            cboDestino.SelectedIndex = -1;
            gbObs.Visible = false;
            textObs.Text = String.Empty;
            gbObs.Visible = false;
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is sent straight to BizProtocolo.
            BizProtocolo.AlterarPermissaoProcessoEletronico(checkBox1.Checked);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for the operator's own picks, not for the DataSource
        /// or SelectedIndex set in code. The choice is persisted here with Save.
        /// </summary>
        private void DdlTipoImpressora_SelectionChangeCommitted(object sender, EventArgs e)
        {
            TALNOBEX.Apolo.Desktop.UI.Properties.Settings.Default.Impressora = ddlTipoImpressora.SelectedIndex;
            TALNOBEX.Apolo.Desktop.UI.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// P/Invoke used for EM_SETCUEBANNER. The text is marshalled as a UTF-16 string, which that
        /// message expects.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

    }
}
