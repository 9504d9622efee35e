/*
 * A WinForms user control, hosted in a wizard flow, that manages inventory "portarias" for the
 * user's lotação. It lets the user pick one, record protocol numbers against it, list and delete
 * incorrect entries, and generate reports. LoadControl builds the shared state that every other
 * handler relies on: biz, IdLotacao, codLotacao, inventarioAtual (the open inventory) and
 * inventarioSelecionado (the one chosen in cbPortaria). The ModoPortaria setter drives the
 * portaria group as a small state machine, and SalvarPortaria reads that mode to decide between
 * creating, editing and closing. After each change the grid is rebound to
 * ListaProcessosAdicionados. The exibindoIncorretosNaGrid flag records whether the grid shows
 * incorrect processes, which deletion requires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.MiniFluxo;
using TALNOBEX.Apolo.Core.Biz;
using Entities = TALNOBEX.Apolo.Lib.Entidades;
using System.Globalization;
using System.Drawing.Imaging;
using WizardFlow;
using WizardFlow.Core;
using TALNOBEX.Apolo.Lib.Entidades;



namespace TALNOBEX.Apolo.Interface
{
    public partial class Inventario : UserControl, IFlowUserControl
    {
        private int codUsuario;
        /// <summary>
        /// Starts as the user's lotação code. LoadControl may replace it with the unified
        /// secretariat code. Portaria listing, the active-inventory lookup and saves use this
        /// value, while most queries use IdLotacao.
        /// </summary>
        private string codLotacao;
        /// <summary>
        /// Filled once in LoadControl and read only when report variables are built.
        /// </summary>
        private string nomeComarca;
        private string nomeLotacao;
        /// <summary>
        /// Backing list for gridProcessos, newest entry at index 0. It is replaced or mutated in
        /// several places, and each change is followed by a new BindingSource so the grid redraws.
        /// </summary>
        List<ProcessoGridModel> ListaProcessosAdicionados;
        /// <summary>
        /// Created in LoadControl. Counts and report queries go through this instance, while most
        /// other operations call static BizInventario methods.
        /// </summary>
        private BizInventario biz;
        /// <summary>
        /// When true, the user is treated as a manager and the lotação code is appended to the
        /// displayed lotação name.
        /// </summary>
        private bool debug = false;

        /// <summary>
        /// Set by the radio handlers and used only to choose the description text. button2_Click
        /// picks the report by reading the radio buttons directly.
        /// </summary>
        private ETipoRelatorio tipoRelatorio;
        /// <summary>
        /// The lotação's open inventory, loaded in LoadControl and replaced by the result of every
        /// save or close. Null means no portaria is in progress.
        /// </summary>
        private TALNOBEX.Apolo.Core.Data.Inventario inventarioAtual;

        /// <summary>
        /// The inventory chosen in cbPortaria. Insertions, reports, pending counters, incorrect
        /// listings and deletions all target this one, which may differ from inventarioAtual.
        /// </summary>
        private TALNOBEX.Apolo.Core.Data.Inventario inventarioSelecionado;
        /// <summary>
        /// Caption restored above the grid whenever it goes back to showing protocols inserted in
        /// this session.
        /// </summary>
        private string textoGridExibicaoUltimosProtocolos = "Últimos protocolos inseridos nesta sessão:";
        /// <summary>
        /// Set to true only by ExibirIncorretos. Inserts and portaria changes clear it, and
        /// btExcluirSelecionados_Click refuses to run while it is false.
        /// </summary>
        private bool exibindoIncorretosNaGrid = false;

        /// <summary>
        /// Backing field for ModoPortaria. LoadControl sets the mode to Vazio before the user can
        /// act, so the Incluir default does not persist.
        /// </summary>
        protected EModoFormPortaria _modoPortaria = EModoFormPortaria.Incluir;

        /// <summary>
        /// Host wizard form. It must be assigned before LoadControl, which writes its title, hides
        /// its footer and subscribes to OnFinalizar.
        /// </summary>
        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        /// <summary>
        /// Exposes the user control itself to the flow framework.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Lotação codes that protocol lookups, counts and reports apply to. It holds the user's
        /// own code unless LoadControl expands it to a unified list.
        /// </summary>
        private string[] IdLotacao { get; set; }

        /// <summary>
        /// Setting the mode updates the portaria group immediately. The branches are independent
        /// ifs, and a branch that returns early skips the final refresh of labels, combo and
        /// counters.
        /// </summary>
        public EModoFormPortaria ModoPortaria
        {
            get 
            { 
                return _modoPortaria; 
            }
            set
            {

                // Ends up as the lbModo caption at the bottom of the setter.
                string nomePortaria = "";

                _modoPortaria = value;
                // Cancelar clears and locks the name and date fields and disables Salvar and
                // Cancelar.
                if (value == EModoFormPortaria.Cancelar)
                {
                    
                    nomePortaria = "";
                    tbNomePortaria.Text = "";
                    tbNomePortaria.Enabled = false;
                    tbDataInicio.Text = "";
                    tbDataInicio.Enabled = false;
                    btCancelarPortaria.Enabled = false;
                    btSalvarPortaria.Enabled = false;
                }


                if (value == EModoFormPortaria.Incluir)
                {

                    // Incluir is refused while the open inventory still has pending processes and
                    // is less than diasMinimos days old. This branch uses the overload without
                    // IdLotacao.
                    if (inventarioAtual != null && biz.ProcessosPendentesNaLotacao(inventarioAtual.IDInventario).Any())
                    {
                        var diasMinimos = 30;

                        var diasFechamento = inventarioAtual.Data_inicio.Value;

                        // For example, an inventory started on 1 March plus 30 days gives 31
                        // March. On 20 March the comparison is positive, so inclusion is refused;
                        // on 5 April it is allowed.
                        if (DateTime.Compare(diasFechamento.AddDays(diasMinimos), DateTime.Now) > 0)
                        {
                            MessageBox.Show(string.Format("Existem processos pendentes no inventário atual." + "\r\n" +
                                "Por este motivo, não é permitido criar novo Inventário dentro dos {0} dias após a criação do Inventário em aberto atualmente (Inventário atual: {1}).", diasMinimos, inventarioAtual.Portaria));
                            // The recursive set runs the Cancelar branch and the full refresh. The
                            // return then stops the rest of Incluir and avoids a second refresh.
                            this.ModoPortaria = EModoFormPortaria.Cancelar;
                            return;
                        }
                    }

                    nomePortaria = "Incluir nova portaria";
                    btSalvarPortaria.Enabled = true;
                    btCancelarPortaria.Enabled = true;
                    tbNomePortaria.Text = "";
                    // The field is prefilled with today, formatted by the current culture and
                    // fitted into the 00/00/0000 mask. SalvarPortaria later parses it strictly as
                    // dd/MM/yyyy.
                    tbDataInicio.Text = DateTime.Now.Date.ToString();
                    tbNomePortaria.Enabled = true;
                    tbDataInicio.Enabled = true;

                    tbNomePortaria.Focus();
                    
                }

                // Editing needs an open inventory. It loads that inventory's name and start date
                // into the fields and enables Salvar.
                if (value == EModoFormPortaria.Editar)
                {
                    nomePortaria = "Editar portaria atual";
                    if (inventarioAtual == null)
                    {
                        MessageBox.Show("Não existem portarias com inventário em andamento para esta Lotação.");
                        return;
                    }
                    tbNomePortaria.Text = inventarioAtual.Portaria == null ? "" : inventarioAtual.Portaria;
                    tbDataInicio.Text = inventarioAtual.Data_inicio.Value.ToString("dd/MM/yyyy");
                    tbNomePortaria.Enabled = true;
                    tbDataInicio.Enabled = true;
                    btSalvarPortaria.Enabled = true;
                    btCancelarPortaria.Enabled = true;
                    tbNomePortaria.Focus();
                }

                // Closing does not wait for the Salvar button. After the checks and a Yes/No
                // confirmation, the inventory is saved as closed right here.
                if (value == EModoFormPortaria.Encerrar)
                {
                    if (inventarioAtual == null)
                    {
                        MessageBox.Show("Não existem portarias com inventário em andamento para esta Lotação.");
                        return;
                    }

                    // With exibirMensagem true, PermitirEncerrarPortaria asks for confirmation
                    // when pending processes exist. It returns false if the user declines or there
                    // is no open inventory.
                    if (!PermitirEncerrarPortaria(true))
                    {
                        return;
                    }

                    nomePortaria = "Encerrar Portaria atual";
                    lbModo.Text = nomePortaria;

                    var messageText = string.Format("Encerrar a portaria '{0}'?", inventarioAtual.Portaria);
                    // Only pending processes within IdLotacao are counted here, and the number is
                    // used just to word the confirmation.
                    var totalVerificar = biz.AnaliticoTotalPendentesSomenteNaLotacao(inventarioAtual.IDInventario, this.IdLotacao);
                    if (totalVerificar > 0)
                    {
                        messageText = string.Format("Existem {0} processos pendentes de verificação para a portaria '{1}'!" + "\n" + "Encerrar esta portaria?", totalVerificar, inventarioAtual.Portaria);
                    }

                    if (MessageBox.Show(messageText, "Encerrar portaria", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        tbNomePortaria.Text = inventarioAtual.Portaria == null ? "" : inventarioAtual.Portaria;
                        tbDataInicio.Text = inventarioAtual.Data_inicio.Value.ToString("dd/MM/yyyy");

                        // Closes the inventory with an empty name and both start and end set to
                        // now. The returned object replaces inventarioAtual.
                        inventarioAtual = BizInventario.SalvarPortaria(inventarioAtual.IDInventario, "", DateTime.Now, DateTime.Now, this.IdLotacao);

                        lbPortariaAtual.Text = "<Nenhuma portaria encontrada>";
                        lbPortariaAtual2.Text = "<Nenhuma portaria encontrada>";
                        
                        MessageBox.Show("Portaria encerrada com sucesso.");

                        // The recursive Vazio set clears the fields and refreshes the combo and
                        // counters. Execution then returns here, the session grid is emptied, and
                        // lbModo ends up showing the close caption.
                        this.ModoPortaria = EModoFormPortaria.Vazio;
                        
                        ListaProcessosAdicionados = new List<ProcessoGridModel>();            
                        var listaBind = new BindingSource(new BindingList<ProcessoGridModel>(this.ListaProcessosAdicionados), null);
                        gridProcessos.DataSource = listaBind;
                        btExcluirSelecionados.Enabled = false;
                    }
                }

                if (value == EModoFormPortaria.Vazio)
                {                                    
                    nomePortaria = "";
                    tbNomePortaria.Text = "";
                    tbNomePortaria.Enabled = false;
                    tbDataInicio.Text = "";
                    tbDataInicio.Enabled = false;
                    btCancelarPortaria.Enabled = false;
                    btSalvarPortaria.Enabled = false;
                }

                // Date labels are filled from the open inventory, but MostrarPortariaAtual just
                // below rewrites them from the selected one.
                if (inventarioAtual != null)
                {
                    lbDataInicio.Text = inventarioAtual.Data_inicio.Value.ToString("dd/MM/yyyy");
                    lbDataFim.Text = inventarioAtual.Data_fim == null ? "-" : inventarioAtual.Data_fim.Value.ToString("dd/MM/yyyy");
                }

                lbModo.Text = nomePortaria;

                // Rebinds the portaria combo, reselects the open inventory and reloads
                // inventarioSelecionado. The counters that follow then reflect that selection.
                this.MostrarPortariaAtual(true);

                this.AtualizarQtdePendentes();

            }
        }


        public Inventario()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Order matters. biz and IdLotacao must exist before ModoPortaria is set, because the
        /// setter queries pending processes and counters. inventarioAtual must be loaded before the
        /// second MostrarPortariaAtual so the open portaria gets selected.
        /// </summary>
        public void LoadControl(FlowContext context)
        {
            this.Context = context;
            ListaProcessosAdicionados = new List<ProcessoGridModel>();
            BaseForm.Titulo = "Inventário";
            BaseForm.Subtitulo = "Cadastro de inventário";
            this.lbModo.Text = "";
            // Must precede the ModoPortaria assignment below, since the setter's counter refresh
            // calls biz.
            biz = new BizInventario();

            this.rbSintetico.Checked = true;

            BaseForm.MostrarRodape = false;

            txtProtocolo.Focus();
            codUsuario = ApoloApp.CodigoUsuario;
            codLotacao = ApoloApp.CodigoLotacao;

            gridProcessos.AutoGenerateColumns = false;

            // A user counts as a manager if the business rule says so, if the user code is 1, or
            // if debug is on. Non-managers keep the portaria group disabled and cannot create,
            // edit or close portarias.
            bool EhGestor = BizUsuarioApolo.UsuarioIsGestor(ApoloApp.CodigoUsuario);
            EhGestor = EhGestor || ApoloApp.CodigoUsuario == 1;
            EhGestor = debug ? true : EhGestor;
            if (!EhGestor)
            {
                grupoPortaria.Enabled = false;
            }

            nomeComarca = BizComarca.GetComarcaLocal().Comarca;
            // May return null. The later name display handles null, but the unified-lotação check
            // reads lotacao's fields directly.
            var lotacao = BizLotacao.GetLotacaoByCodLotacao(codLotacao);

            
            // Default scope is only the user's own lotação.
            this.IdLotacao = new string[] { ApoloApp.CodigoLotacao };

            // The scope widens when the lotação type is 12 or the lotação has a unified
            // secretariat code. If that secretariat lotação exists, its code becomes the base.
            // IdLotacao then becomes the list of unified lotações and codLotacao becomes the base
            // code.
            if (ApoloApp.CodTipoLotacao == 12 || !string.IsNullOrEmpty(lotacao.CodSecretariaUnificada))
            {
                string codigoLotacao = ApoloApp.CodigoLotacao;

                if (!string.IsNullOrEmpty(lotacao.CodSecretariaUnificada))
                {
                    var lotacaoSecretariaUnificada = BizLotacao.GetLotacaoByCodLotacao(lotacao.CodSecretariaUnificada);
                    if (lotacaoSecretariaUnificada != null)
                    {
                        codigoLotacao = lotacao.CodSecretariaUnificada;
                    }
                }

                var listaLotacoesUnificadas = BizApolo.GetListaLotacoesUnificadas(codigoLotacao).ToList();
                this.IdLotacao = listaLotacoesUnificadas.ToArray();
                this.codLotacao = codigoLotacao;
            }

            // At this point inventarioAtual is still null, so the Vazio refresh selects whichever
            // portaria the combo shows first.
            this.FillCombo();          
            this.ModoPortaria = EModoFormPortaria.Vazio;

            // Values assigned inside the lambda are read right after the call, so the work is
            // expected to be finished when Start returns.
            TaskDialog.Start((setProgress, dialog) =>
            {
              setProgress(70, "Aguarde, carregando inventário...");
              inventarioAtual = BizInventario.GetInventarioAtivo(codLotacao);
            });

            // The displayed name falls back to a placeholder when the lotação was not found.
            nomeLotacao = lotacao == null ? "<Lotação não definida>" : (lotacao.Lotacao1 + (debug ? "(" + codLotacao + ")" : ""));
            lbLotacao.Text = nomeLotacao;


            // Runs again now that inventarioAtual is known, so the open portaria gets selected in
            // the combo.
            MostrarPortariaAtual(true);

            // The handler always returns true, so this control never blocks the wizard from
            // finishing.
            BaseForm.OnFinalizar += new Func<bool>(BaseForm_OnFinalizar);

            // Binds the grid to the empty session list. The list is wrapped by a BindingList and a
            // BindingSource, and every later refresh repeats this pattern.
            var listaBind = new BindingSource(new BindingList<ProcessoGridModel>(this.ListaProcessosAdicionados), null);
            gridProcessos.DataSource = listaBind;

            lbPendentes.Text = "?";
            lbPendentesGeral.Text = "?";

            // These counters stay at 0 when nothing is selected, so the labels show 0 rather than
            // "?".
            var qtdePendentesNaLotacao = 0;
            var qtdePendentesGeral = 0;
            
            // inventarioSelecionado was set by the MostrarPortariaAtual calls above.
            if (inventarioSelecionado != null)
            {
                lbPortariaAtual.Text = inventarioSelecionado.Portaria;
                lbPortariaAtual2.Text = inventarioSelecionado.Portaria;

                TaskDialog.Start((setProgress, dialog) =>
                {
                    setProgress(70, "Carregando quantidade de pendentes...");
                    qtdePendentesNaLotacao = biz.AnaliticoTotalPendentesSomenteNaLotacao(inventarioSelecionado.IDInventario, this.IdLotacao);
                    qtdePendentesGeral = biz.AnaliticoTotalPendentesGeral(inventarioSelecionado.IDInventario);
                });
            }

            // For the open inventory, the processes to inventory are populated using the overload
            // without IdLotacao.
            if (inventarioAtual != null)
            {
                TaskDialog.Start((setProgress, dialog) =>
                {
                    setProgress(70, "Carregando processos pendentes...");
                    BizInventario.PopularInventarioProcessosLotacao(inventarioAtual.IDInventario, inventarioAtual.Data_fim);
                });
            }
            

            lbPendentes.Text = qtdePendentesNaLotacao.ToString();
            lbPendentesGeral.Text = qtdePendentesGeral.ToString();

            // Read-only legend explaining the statuses Verificado, Inconsistente, Arquivamento and
            // Incorreto, and what each command does.
            tbDescricaoStatus.Text = "Verificado:" + "\r\n" +
                        "Estava em andamento e foi inventariado;" + "\r\n\r\n" +
                        "Inconsistente:" + "\r\n" +
                        "Processo estava encerrado." +"\r\n\r\n" +
                        "Arquivamento:" + "\r\n" +
                        "Processo está com andamento de arquivamento provisório, portanto não deveria entrar no Inventário." + "\r\n\r\n" +
                        "Incorreto:" + "\r\n" +
                        "São os processos com status Inconsistente ou Arquivamento." + "\r\n\r\n" +
                        "Recarregar processos da portaria: Insere na portaria 'atual' os processos que não estão na mesma." + "\r\n\r\n" +
                        "'Atualizar processos pendentes da atual':" + "\r\n" +
                        "Insere processos ainda não existentes, e pendentes, na lista de protocolos a inventariar da portaria atual." + "\r\n\r\n" +
                        "Gerar Relatório: Atualiza os status dos processos já lançados na portaria selecionada.";

            
            this.txtProtocolo.Focus();

            // Index 2 and index 0 refer to the images registered in imageList1 by the designer.
            this.btRecarregarProcessosPortariaAtual.Image = imageList1.Images[2];
            this.btRecarregarProcessosPortariaAtual.ImageAlign = ContentAlignment.MiddleLeft;
            this.btRecarregarProcessosPortariaAtual.TextAlign = ContentAlignment.MiddleCenter;

            this.btExcluirSelecionados.Image = imageList1.Images[0];
            this.btExcluirSelecionados.ImageAlign = ContentAlignment.MiddleLeft;
            this.btExcluirSelecionados.TextAlign = ContentAlignment.MiddleCenter;
            // Deletion starts disabled and is re-enabled only by checking rows in the grid.
            btExcluirSelecionados.Enabled = false;

        }

        /// <summary>
        /// The gabinete selector is shown only when the lotação has more than one production
        /// lotação. Its first entry has key "0" and means all gabinetes.
        /// </summary>
        private void FillCombo()
        {
            lbGabinete.Visible = cboGabinete.Visible = false;
            var listaLotacaoProd = BizApolo.GetLotacaoProd(ApoloApp.CodigoLotacao);
            var qtdeLotacaoProd = listaLotacaoProd.Count();
            if (qtdeLotacaoProd > 1)
            {
                var lotacoes = new Dictionary<string, string>();
                lotacoes.Add("0", "Todos os Gabinetes");
                // Dictionary.Add throws ArgumentException if two production lotações share a
                // Cod_lotacao or one uses the key "0".
                listaLotacaoProd.ForEach(lot => 
                    lotacoes.Add(lot.Cod_lotacao, lot.Lotacao1));
                lbGabinete.Visible = cboGabinete.Visible = true;
                // Binds to a list of KeyValuePair entries, with ValueMember and DisplayMember
                // mapped to the pair's key and value, and preselects "0".
                cboGabinete.DataSource = lotacoes.ToList();
                cboGabinete.ValueMember = "key";
                cboGabinete.DisplayMember = "value";
                cboGabinete.SelectedValue = "0";
            }
        }
        
        /// <summary>
        /// For example, 3 incorrect processes produce a caption ending in "total: 3".
        /// </summary>
        protected string TextoGridProtocolosInconsistentes(int qtdeIncorretos)
        {
            return string.Format("Processos incorretos na portaria selecionada (Inconsistente/Arquiv. Provisório) total: {0}", qtdeIncorretos);
        }

        /// <summary>
        /// Assigning DataSource resets the combo's selection, so the method reselects afterwards.
        /// With an open inventory and the flag true, it selects and reloads that inventory. Without
        /// one, it loads whatever the combo now shows, normally its first item. The date labels
        /// then come from inventarioSelecionado.
        /// </summary>
        protected void MostrarPortariaAtual(bool marcarInventarioAtual = true)
        {
            cbPortaria.DisplayMember = "Nome";
            cbPortaria.ValueMember = "Id";

            lbDataInicio.Text = "";
            lbDataFim.Text = "";

            // The portaria list is always for codLotacao, which may be the unified base code.
            cbPortaria.DataSource = BizInventario.ListaPortarias(codLotacao);

            if (inventarioAtual != null)
            {
                if (inventarioAtual.Data_inicio.HasValue)
                {
                    lbDataInicio.Text = inventarioAtual.Data_inicio.Value.ToString("dd/MM/yyyy");
                    lbDataFim.Text = inventarioAtual.Data_fim == null ? "-" : inventarioAtual.Data_fim.Value.ToString("dd/MM/yyyy");                    
                }

                if (marcarInventarioAtual)
                {
                    cbPortaria.SelectedValue = inventarioAtual.IDInventario;
                    inventarioSelecionado = BizInventario.GetInventario(inventarioAtual.IDInventario);
                }
            }
            else
            {
                // With no open inventory, the combo's current value is parsed as an int id and
                // that inventory becomes the selection.
                inventarioSelecionado = BizInventario.GetInventario(int.Parse(cbPortaria.SelectedValue.ToString()));
                cbPortaria.SelectedValue = inventarioSelecionado.IDInventario;
            }

            if (inventarioSelecionado != null)
            {

                lbDataInicio.Text = inventarioSelecionado.Data_inicio.Value.ToString("dd/MM/yyyy");
                lbDataFim.Text = (inventarioSelecionado.Data_fim == null ? "-" : inventarioSelecionado.Data_fim.Value.ToString("dd/MM/yyyy"));

            }

        }

        /// <summary>
        /// Left empty.
        /// </summary>
        public void CargaProcessosTabelaInventario()
        {
        }

        /// <summary>
        /// Left empty, so nothing is released when the flow unloads the control.
        /// </summary>
        public void UnloadControl()
        {
        }

        private bool BaseForm_OnFinalizar()
        {
            return true;
        }

        /// <summary>
        /// Resolves the typed protocol, then asks BizInventario to inventory it in the selected
        /// portaria and turns the RespostaInsercao result into a message and a grid update. Every
        /// failure path shows a message and returns without touching the grid.
        /// </summary>
        private void Inserir()
        {
            // Deletion is disabled first, because the grid is about to show session inserts rather
            // than the incorrect list.
            btExcluirSelecionados.Enabled = false;
            if (inventarioSelecionado == null)
            {
                MessageBox.Show("Selecione a portaria.");
                return;
            }
            
            ProcessoGridModel proc = null;
            int protocolo = 0;
            
            // Empty or non-numeric input goes to the invalid branch. For example, "12a" fails to
            // parse while "1234" succeeds.
            if (int.TryParse(txtProtocolo.Text, out protocolo))
            {
                //Verfica se o processo já foi lançado, existindo, retorna o mesmo registro.
                proc = BizInventario.BuscaProcessoNaLotacaoInventario(protocolo, IdLotacao, inventarioSelecionado.IDInventario);
                
                // A virtual protocol is rejected only when it is not already in the inventory, so
                // existing entries can still be updated.
                var protocoloIsVirtual = BizInventario.ProcessoIsVirtual(protocolo);

                if (protocoloIsVirtual && proc == null)
                {
                    MessageBox.Show("O protocolo é virtual, não pode ser inventariado.");
                    return;
                }

                // Falls back to searching all processes of the lotações in IdLotacao, so a process
                // outside the generated list can still be found.
                if (proc == null)
                {
                    proc = BizInventario.BuscaProcessoNaLotacaoProcesso(protocolo, IdLotacao);

                    if (proc == null)
                    {
                        MessageBox.Show("Protocolo não encontrado na lista de processos passíveis de inventário,\ne também não encontrado entre os processos da lotação.");
                        return;
                    }
                }
                

                // Clears the text box for the next entry. The parsed protocolo variable keeps its
                // value for the insertion below.
                Focar(txtProtocolo);
            }
            else
            {
                MessageBox.Show("Protocolo inválido!");
                Focar(txtProtocolo);

                return;

            }


            // Placeholder value that the background call overwrites.
            var inventariar = RespostaInsercao.ProcessoLancadoComoVerificado;
            TaskDialog.Start((setProgress, dialog) =>
            {
                setProgress(70, "Aguarde, inserindo protocolo...");
                inventariar = BizInventario.InventariarProtocolo(protocolo, this.IdLotacao, ApoloApp.CodigoUsuario, inventarioSelecionado.IDInventario);
            });

            // The two rejection results only show a message and leave the grid and counters
            // unchanged.
            if (inventariar == RespostaInsercao.NaoPodeLancarForaDaListagem)
            {
                MessageBox.Show(string.Format("A portaria '{0}' não pode receber lançamento de novos processos que estavam fora da listagem até o momento que a mesma portaria foi encerrada.", inventarioSelecionado.Portaria));
            }            
            else if (inventariar == RespostaInsercao.ProtocoloInexistente)
            {
                MessageBox.Show("Protocolo inexistente!");
            }
            else if (inventariar == RespostaInsercao.ProcessoJaLancado)
            {
                // An already-launched protocol is shown again at the top using the row found by
                // the lookup, with its stored status.
                MessageBox.Show("Este Protocolo já está lançado, e não foi necessária a atualização do status.");
                ListaProcessosAdicionados.Insert(0, proc);
                var listaBind = new BindingSource(new BindingList<ProcessoGridModel>(this.ListaProcessosAdicionados), null);
                gridProcessos.DataSource = listaBind;
                
                exibindoIncorretosNaGrid = false;
                AtualizarQtdePendentes();
            }
            else
            {
                // This template applies only to the three "updated" results. First-time launches
                // map to an empty message and show no dialog.
                string messageText = "Este Protocolo já foi lançado anteriormente, e seu status atualizado para '{0}'.";
                string message = "";
                switch (inventariar)
                {
                    case RespostaInsercao.ProcessoLancado_EAtualizadoParaVerificado:
                        message = string.Format(messageText, "Verificado");
                        break;
                    case RespostaInsercao.ProcessoLancado_EAtualizadoParaInconsistente:
                        message = string.Format(messageText, "Inconsistente");
                        break;
                    case RespostaInsercao.ProcessoLancado_EAtualizadoParaArquivamento:
                        message = string.Format(messageText, "Arquivamento");
                        break;
                    default:
                        break;
                }

                if (!string.IsNullOrEmpty(message))
                {
                    MessageBox.Show(message);
                }


                // The first-time launch and the updated launch set the same status text. For
                // example, both ProcessoLancadoComoInconsistente and
                // ProcessoLancado_EAtualizadoParaInconsistente yield "Inconsistente".
                if (inventariar == RespostaInsercao.ProcessoLancadoComoInconsistente || inventariar == RespostaInsercao.ProcessoLancado_EAtualizadoParaInconsistente)
                {
                    proc.Status = "Inconsistente";
                }

                if (inventariar == RespostaInsercao.ProcessoLancadoComoVerificado || inventariar == RespostaInsercao.ProcessoLancado_EAtualizadoParaVerificado)
                {
                    proc.Status = "Verificado";
                }

                if (inventariar == RespostaInsercao.ProcessoArquivamento || inventariar == RespostaInsercao.ProcessoLancado_EAtualizadoParaArquivamento)
                {
                    proc.Status = "Arquivamento";
                }

                // Any earlier row for the same protocol is removed, so the session list holds each
                // protocol once, newest at index 0.
                if (ListaProcessosAdicionados.Select(x => x.Protocolo).Contains(proc.Protocolo))
                {
                    ListaProcessosAdicionados.Remove(ListaProcessosAdicionados.Where(x => x.Protocolo == proc.Protocolo).First());
                }

                ListaProcessosAdicionados.Insert(0, proc);
                this.lbDescricaoExibicaoGrid.Text = textoGridExibicaoUltimosProtocolos;
                // List<T> raises no change notifications, so the grid is refreshed by binding a
                // fresh BindingSource.
                var listaBind = new BindingSource(new BindingList <ProcessoGridModel>(this.ListaProcessosAdicionados), null);                
                gridProcessos.DataSource = listaBind;
                
                exibindoIncorretosNaGrid = false;

                AtualizarQtdePendentes();
            }

            txtProtocolo.Focus();

        }

        /// <summary>
        /// After clearing, the text is empty, so the selection is empty too. The net effect is a
        /// blank, focused box.
        /// </summary>
        private void Focar(TextBox tb)
        {            
            tb.SelectionStart = 0;
            tb.Text = "";
            tb.SelectionLength = tb.Text.Length;
            tb.Focus();
        }

        /// <summary>
        /// Both labels show "?" while no portaria is selected. Otherwise they show the lotação-only
        /// pending total and the general pending total for the selected inventory.
        /// </summary>
        private void AtualizarQtdePendentes()
        {
            lbPendentes.Text = "?";
            lbPendentesGeral.Text = "?";
            if (inventarioSelecionado != null)
            {
                this.lbPendentes.Text = this.biz.AnaliticoTotalPendentesSomenteNaLotacao(inventarioSelecionado.IDInventario, this.IdLotacao).ToString();
                this.lbPendentesGeral.Text = this.biz.AnaliticoTotalPendentesGeral(inventarioSelecionado.IDInventario).ToString();
            }
        }
        /// <summary>
        /// Wired to the Inserir button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Inserir();
        }

        private void btAdicionarProtocolo_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Pressing Return in the protocol box inserts just as the button does.
        /// </summary>
        private void txtProtocolo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Inserir();
            }
        }

        /// <summary>
        /// Wired to the Gerar relatório button. Statuses are refreshed by AtualizaInconsistentes
        /// before any data is queried, so each report reflects current inconsistencies.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            if (inventarioSelecionado == null)
            {
                MessageBox.Show("Selecione a portaria.");
                return;
            }

            BizInventario.AtualizaInconsistentes(inventarioSelecionado.IDInventario);

            // Starts as the analytic report. The radio checks below replace it for every radio
            // except Analítico geral.
            IDocumentoRelatorio relatorio = DocumentoRelatorio.CreateRelatorio("Reports.RelInventarioAnalitico");
            // Radios are tested in a fixed order. The final else covers the type-of-procedure
            // radio, and also the case where none is checked.
            if (rbAnaliticoLotacao.Checked)
            {
                relatorio = DocumentoRelatorio.CreateRelatorio("Reports.RelInventarioNaLotacao");
                relatorio.DataTables.Add(biz.GetInventarioNaLotacao(inventarioSelecionado.IDInventario, this.IdLotacao));
            }
            else if (rbAnalitico.Checked)
            {
                relatorio.DataTables.Add(biz.GetInventarioProcessosPendentes(inventarioSelecionado.IDInventario, this.IdLotacao));
                relatorio.DataTables.Add(biz.GetInventarioProcessosInconsistentes(inventarioSelecionado.IDInventario));
                relatorio.BusinessObjects.Add("TipoProcedimento", biz.GetInventarioLancamentoObrigatorio1(inventarioSelecionado.IDInventario));
            }
            else if (rbPendentesNaLotacao.Checked)
            {
                relatorio = DocumentoRelatorio.CreateRelatorio("Reports.RelInventarioLancamentoObrigatorio");
                relatorio.DataTables.Add(biz.GetInventarioLancamentoObrigatorio(inventarioSelecionado.IDInventario, this.IdLotacao));
            }
            else if (rbSintetico.Checked)
            {
                relatorio = DocumentoRelatorio.CreateRelatorio("Reports.RelInventarioSintetico");
                // The first table of the synthetic report is queried with -1 as the inventory id.
                // The grouped table and business object use the selected id.
                relatorio.DataTables.Add(biz.GetInventarioProcessosPendentes(-1, this.IdLotacao));
                relatorio.DataTables.Add(biz.GetInventarioProcessosPendentesAgrupado(inventarioSelecionado.IDInventario, this.IdLotacao));
                relatorio.BusinessObjects.Add("TipoProcedimento", biz.GetInventarioLancamentoObrigatorio1(inventarioSelecionado.IDInventario));
            }
            else
            {
                relatorio = DocumentoRelatorio.CreateRelatorio("Reports.RelInventarioTipoProcedimento");
                relatorio.BusinessObjects.Add("AnaliticoTipoProcedimento", biz.GetInventarioTipoProcedimento(inventarioSelecionado.IDInventario));
            }

            // TotalPendente counts only processes pending within IdLotacao, while
            // TotalInconsistente comes from AnaliticoTotalInconsistentes for the whole inventory.
            var totalPendenteGeral = 0;
            var totalInconsistenteGeral = 0;

            if (inventarioSelecionado != null)
            {
                totalPendenteGeral = this.biz.AnaliticoTotalPendentesSomenteNaLotacao(inventarioSelecionado.IDInventario, this.IdLotacao);
                totalInconsistenteGeral = this.biz.AnaliticoTotalInconsistentes(inventarioSelecionado.IDInventario);
            }

            // The report variables are filled for every report type, whichever template was
            // chosen.
            relatorio.Variaveis.Add("Portaria", inventarioSelecionado.Portaria);
            relatorio.Variaveis.Add("Comarca", nomeComarca);
            relatorio.Variaveis.Add("Lotacao", nomeLotacao);
            relatorio.Variaveis.Add("TotalPendente", totalPendenteGeral);
            relatorio.Variaveis.Add("TotalInconsistente", totalInconsistenteGeral);
            relatorio.Variaveis.Add("TotalLancado", this.biz.AnaliticoTotalLancado(inventarioSelecionado.IDInventario));
            relatorio.Variaveis.Add("DataInicio", inventarioSelecionado.Data_inicio.Value.ToShortDateString());
            relatorio.Variaveis.Add("DataFim", (inventarioSelecionado.Data_fim == null ? "-" : inventarioSelecionado.Data_fim.Value.ToShortDateString()));
            // Preparar runs before Gerar, after all tables, objects and variables have been added.
            relatorio.Preparar();
            relatorio.Gerar();
            

            Cursor.Current = Cursors.Default;
        }

        private void btInserir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes checked rows from the session list only, with no call to BizInventario. Column 0
        /// is Selecionar, and a cell never touched is null, which the bool? comparison treats as
        /// unchecked.
        /// </summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (gridProcessos.Rows.Cast<DataGridViewRow>().ToList().Where(x => (bool?)x.Cells[0].Value == true).Count() == 0)
            {
                MessageBox.Show("Selecione os processos.");
                return;
            }

            if (MessageBox.Show("Excuir processos selecionados da lista a inventariar?", "Excluir da lista", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var listaSelecionados = gridProcessos.Rows.Cast<DataGridViewRow>()
                    .ToList().Where(x => (bool?)x.Cells[0].Value == true)
                    .Select(row => (ProcessoGridModel)row.DataBoundItem)
                    .ToList();

                var listaAuxiliar = this.ListaProcessosAdicionados;
                // Rows are matched by Protocolo, so every session entry with a selected protocol
                // is dropped.
                ListaProcessosAdicionados = listaAuxiliar.Where(x => !listaSelecionados.Select(l => l.Protocolo).Contains(x.Protocolo)).ToList();
                var listaBind = new BindingSource(new BindingList<ProcessoGridModel>(this.ListaProcessosAdicionados), null);
                gridProcessos.DataSource = listaBind;                
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Caret placement is deferred with BeginInvoke so it runs after the focus change is
        /// processed. The position is clamped to the text length, so clicking past the typed digits
        /// puts the caret at the end.
        /// </summary>
        private void maskedTextBox1_Enter(object sender, EventArgs e)
        {
            MaskedTextBox mtb = sender as MaskedTextBox;

            if (mtb != null)
            {
                this.BeginInvoke(
                    (MethodInvoker)delegate
                    {
                        int pos = mtb.SelectionStart;

                        if (pos > mtb.Text.Length)
                            pos = mtb.Text.Length;

                        mtb.Select(pos, 0);
                    });
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void Inventario_Load(object sender, EventArgs e)
        {

        }

        private void AlterarModoFormPortaria(EModoFormPortaria modo)
        {
            
        }

        /// <summary>
        /// Setting the mode performs the 30-day and pending checks and prepares the fields.
        /// </summary>
        private void btIncluirNovaPortaria_Click(object sender, EventArgs e)
        {
            this.ModoPortaria = EModoFormPortaria.Incluir;
        }

        private void btCancelarPortaria_Click(object sender, EventArgs e)
        {
            this.ModoPortaria = EModoFormPortaria.Cancelar;
        }

        /// <summary>
        /// Saves according to ModoPortaria. Nothing happens in Cancelar or Vazio. The name must
        /// have at least 3 characters after trimming, and the date must parse exactly as
        /// dd/MM/yyyy.
        /// </summary>
        private void SalvarPortaria()
        {
            if (this.ModoPortaria == EModoFormPortaria.Cancelar || this.ModoPortaria == EModoFormPortaria.Vazio)
            {
                return;
            }

            if (tbNomePortaria.Text.Trim().Length < 3)
            {
                MessageBox.Show("Preencha o nome da portaria corretamente.");
                return;
            }

            DateTime dataValidada;
            try
            {
                // An empty masked field yields only literals and spaces, which fails ParseExact
                // and leads to the message below.
                dataValidada = DateTime.ParseExact(tbDataInicio.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture);        
            }
            catch(FormatException)
            {
                MessageBox.Show("A data de início está incorreta.");
                tbDataInicio.Focus();
                return;                
            }

            // Years before 1900 are raised to 1900. For example, 15/03/1850 becomes 15/03/1900,
            // while 15/03/2020 is unchanged.
            dataValidada = new DateTime(dataValidada.Year < 1900 ? 1900 : dataValidada.Year, dataValidada.Month, dataValidada.Day);

            // Creating a portaria first asks for confirmation, since the save may close another
            // open portaria.
            if (ModoPortaria == EModoFormPortaria.Incluir)
            {
                if (MessageBox.Show("Caso exista outra portaria de inventário em aberto, a mesma será encerrada para a criação desta nova." + "\n" + "Criar nova portaria de inventário?", "Nova portaria", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    var permitirCriacaoNovaPortaria = false;

                    if (inventarioAtual == null)
                    {
                        permitirCriacaoNovaPortaria = true;
                    }
                    else
                    {
                        var listaProcessosPendentesNaLotacao = new List<ProcessoPendenteNaLotacao>();
                        // For lotação type 12, pending processes are checked across IdLotacao.
                        // Otherwise the overload without IdLotacao is used.
                        if (ApoloApp.CodTipoLotacao == 12)
                        {
                            listaProcessosPendentesNaLotacao = biz.ProcessosPendentesNaLotacao(inventarioAtual.IDInventario, this.IdLotacao);
                        }
                        else
                        {
                            listaProcessosPendentesNaLotacao = biz.ProcessosPendentesNaLotacao(inventarioAtual.IDInventario);
                        }

                        // With pending processes, a second confirmation is needed. With none,
                        // creation goes ahead.
                        if (listaProcessosPendentesNaLotacao.Any())
                        {
                            if (MessageBox.Show("Existem processos pendentes de lançamento na própria lotação." + "\n" + "Veja os processos pendentes no relatório 'Processos pendentes na lotação'." + "\n\n" + "Deseja encerrar a portaria atual para incluir a nova portaria?", "Incluir portaria", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                permitirCriacaoNovaPortaria = true;
                            }
                        }
                        else
                        {
                            permitirCriacaoNovaPortaria = true;
                        }

            
                    }


                    if (permitirCriacaoNovaPortaria)
                    {
                        // A null id creates a new inventory with no end date. The inner
                        // SalvarPortaria also resets the mode to Vazio, so the Editar and Encerrar
                        // checks later in this method do not run afterwards.
                        SalvarPortaria(null, tbNomePortaria.Text, dataValidada, null, this.codLotacao);

                        // inventarioAtual now holds the new inventory. It becomes the selection
                        // and its processes are populated for IdLotacao.
                        this.inventarioSelecionado = BizInventario.GetInventario(inventarioAtual.IDInventario);
                        BizInventario.PopularInventarioProcessosLotacao(this.inventarioSelecionado.IDInventario, this.inventarioSelecionado.Data_fim, this.IdLotacao);
                        
                        lbDataInicio.Text = inventarioAtual.Data_inicio.Value.ToString("dd/MM/yyyy");
                        lbDataFim.Text = (inventarioAtual.Data_fim == null ? "-" : inventarioAtual.Data_fim.Value.ToString("dd/MM/yyyy"));

                        // The second label receives the general pending total, although the local
                        // variable is named for inconsistencies.
                        var totalPendenteGeral = 0;
                        var totalInconsistenteGeral = 0;
                        if (inventarioSelecionado != null)
                        {
                            totalPendenteGeral = this.biz.AnaliticoTotalPendentesSomenteNaLotacao(inventarioAtual.IDInventario, this.IdLotacao);
                            totalInconsistenteGeral = this.biz.AnaliticoTotalPendentesGeral(inventarioAtual.IDInventario);
                        }

                        lbPendentes.Text = totalPendenteGeral.ToString();
                        lbPendentesGeral.Text = totalInconsistenteGeral.ToString();

                        txtProtocolo.Focus();
                    }

                }



            }

            

            // Editing keeps the open inventory's id and saves the new name and start date with no
            // end date.
            if (ModoPortaria == EModoFormPortaria.Editar)
            {
                SalvarPortaria(inventarioAtual.IDInventario, tbNomePortaria.Text, dataValidada, null, this.codLotacao);
            }


            if (ModoPortaria == EModoFormPortaria.Encerrar)
            {
                
                // The flag becomes true only when there is no open inventory, or when pending
                // processes exist and the user confirms.
                var permitirCriacaoNovaPortaria = false;

                if (inventarioAtual == null)
                {
                    permitirCriacaoNovaPortaria = true;
                }
                else
                {

                    var listaProcessosPendentesNaLotacao = new List<ProcessoPendenteNaLotacao>();
                    if (ApoloApp.CodTipoLotacao == 12)
                    {
                        listaProcessosPendentesNaLotacao = biz.ProcessosPendentesNaLotacao(inventarioAtual.IDInventario, this.IdLotacao);
                    }
                    else
                    {
                        listaProcessosPendentesNaLotacao = biz.ProcessosPendentesNaLotacao(inventarioAtual.IDInventario);
                    }

                    if (listaProcessosPendentesNaLotacao.Any())
                    {
                        if (MessageBox.Show("Existem processos pendentes de lançamento na própria lotação." + "\n" + "Veja os processos pendentes no relatório 'Processos pendentes na lotação'." + "\n\n" + "Deseja encerrar a portaria atual?", "Encerrar portaria", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            permitirCriacaoNovaPortaria = true;
                        }
                    }

            
                }
                
                if (permitirCriacaoNovaPortaria)
                {
                    // Closing saves the typed name and start date with the end date set to now.
                    SalvarPortaria(inventarioAtual.IDInventario, tbNomePortaria.Text, dataValidada, DateTime.Now, this.codLotacao);
                }

            }

        }

        /// <summary>
        /// Returns false with no open inventory. Returns true with no pending processes. With
        /// pending processes, it returns true only when exibirMensagem is true and the user answers
        /// Yes.
        /// </summary>
        private bool PermitirEncerrarPortaria(bool exibirMensagem = false)
        {
            if (inventarioAtual == null)
            {
                if (exibirMensagem)
                {
                    MessageBox.Show("Não existe portaria atual para esta lotação.");
                }
                return false;
            }

            var listaProcessosPendentesNaLotacao = new List<ProcessoPendenteNaLotacao>();
            // Same overload choice as in SalvarPortaria: lotação type 12 checks across IdLotacao.
            if (ApoloApp.CodTipoLotacao == 12)
            {
                listaProcessosPendentesNaLotacao = biz.ProcessosPendentesNaLotacao(inventarioAtual.IDInventario, this.IdLotacao);
            }
            else
            {
                listaProcessosPendentesNaLotacao = biz.ProcessosPendentesNaLotacao(inventarioAtual.IDInventario);
            }

            if (listaProcessosPendentesNaLotacao.Any())
            {
                if (exibirMensagem)
                {
                    if (MessageBox.Show("Existem processos pendentes de lançamento na própria lotação." + "\n" + "Veja os processos pendentes no relatório 'Processos pendentes na lotação'." + "\n\n" + "Deseja encerrar a portaria?", "Encerrar portaria", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;
                    }
                }
                return false;                
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Saves in a progress dialog and stores the result in inventarioAtual. The salvo flag is
        /// set only after the save call returns. The scope sent to the business layer is IdLotacao,
        /// and the codLotacao parameter shadows the field.
        /// </summary>
        private void SalvarPortaria(int? idInventario, string portaria, DateTime dataInicio, DateTime? dataFim, string codLotacao)
        {
            var salvo = false;
            TaskDialog.Start((setProgress, dialog) =>
            {
                setProgress(70, "Aguarde, salvando alterações...");
                inventarioAtual = BizInventario.SalvarPortaria(idInventario, portaria, dataInicio, dataFim, this.IdLotacao);
                salvo = true;
            });

            
            // After a successful save, the labels show the saved name and Vazio resets the form
            // and refreshes the combo and counters before the success message appears.
            if (salvo)
            {
                
                lbPortariaAtual.Text = inventarioAtual.Portaria;
                lbPortariaAtual2.Text = inventarioAtual.Portaria;

                ModoPortaria = EModoFormPortaria.Vazio;

                MessageBox.Show("Alterações efetuadas com sucesso.");
            }
        }

        

        /// <summary>
        /// Wired to the Salvar button.
        /// </summary>
        private void btSalvarPortaria_Click(object sender, EventArgs e)
        {

            SalvarPortaria();            
            
            
        }

        /// <summary>
        /// The setter refuses with a message when there is no open inventory.
        /// </summary>
        private void btEditarPortariaAtual_Click(object sender, EventArgs e)
        {
            this.ModoPortaria = EModoFormPortaria.Editar;
        }

        /// <summary>
        /// The setter performs the whole close, including confirmation and saving.
        /// </summary>
        private void btEncerrarPortariaAtual_Click(object sender, EventArgs e)
        {

            this.ModoPortaria = EModoFormPortaria.Encerrar;
        }

        /// <summary>
        /// Entering the group triggers a save attempt, which returns at once in Cancelar or Vazio
        /// mode.
        /// </summary>
        private void grupoPortaria_Enter(object sender, EventArgs e)
        {
            SalvarPortaria();            
        }

        /// <summary>
        /// Same save attempt on entering the date field.
        /// </summary>
        private void tbDataInicio_Enter(object sender, EventArgs e)
        {
            SalvarPortaria();
        }

        /// <summary>
        /// Same save attempt on entering the name field.
        /// </summary>
        private void tbNomePortaria_Enter(object sender, EventArgs e)
        {
            SalvarPortaria();
        }

        /// <summary>
        /// Pressing Enter in the name field saves under the current mode.
        /// </summary>
        private void tbNomePortaria_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SalvarPortaria();
            }
        }

        /// <summary>
        /// Pressing Enter in the date field saves under the current mode.
        /// </summary>
        private void tbDataInicio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SalvarPortaria();
            }
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void tbNomePortaria_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbDataInicio_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            
        }

        private void cbPortaria_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Text do radio checkado.
        /// </summary>
        private void ExibeDescricaoRelatorio()
        {
            // Unlisted values leave the previous description in place. The TipoProcedimento entry
            // reuses the pending-in-lotação heading with its own explanation.
            switch (tipoRelatorio)
            {
                case ETipoRelatorio.AnaliticoGeral:
                    this.tbDescricaoRelatorio.Text = "Analítico Geral:" + "\r\n" + "Processos que não foram lançados no inventário, incluindo os que estão com destino para a própria lotação, e com destino externo.";
                    break;
                case ETipoRelatorio.SinteticoGeral:
                    this.tbDescricaoRelatorio.Text = "Sintético Geral:" + "\r\n" + "Total de processos que não foram lançados no inventário, incluindo os que estão com destino para a própria lotação, e com destino externo.";
                    break;
                case ETipoRelatorio.AnaliticoPorLotacao:
                    this.tbDescricaoRelatorio.Text = "Analítico por lotação (externo):" + "\r\n" + "Processos pendentes de inventário que estão com destino externo à Lotação.";
                    break;
                case ETipoRelatorio.ProcessosPendentesNaLotacao:
                    this.tbDescricaoRelatorio.Text = "Processos pendentes na lotação:" + "\r\n" + "Processos pendentes de inventário que estão com destino para a própria Lotação.";
                    break;
                case ETipoRelatorio.TipoProcedimento:
                    this.tbDescricaoRelatorio.Text = "Processos pendentes na lotação:" + "\r\n" + "Processos pendentes da Lotação, inventariados ou não, agrupados por tipo de procedimento.";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the description type without reading Checked. Report generation reads the radio
        /// states itself.
        /// </summary>
        private void rbAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            tipoRelatorio = ETipoRelatorio.AnaliticoGeral;
            ExibeDescricaoRelatorio();
        }

        /// <summary>
        /// Fires when LoadControl checks this radio, so the synthetic description is shown from the
        /// start.
        /// </summary>
        private void rbSintetico_CheckedChanged(object sender, EventArgs e)
        {
            tipoRelatorio = ETipoRelatorio.SinteticoGeral;
            ExibeDescricaoRelatorio();
        }

        private void rbAnaliticoLotacao_CheckedChanged(object sender, EventArgs e)
        {
            tipoRelatorio = ETipoRelatorio.AnaliticoPorLotacao;
            ExibeDescricaoRelatorio();
        }

        private void rbPendentesNaLotacao_CheckedChanged(object sender, EventArgs e)
        {
            tipoRelatorio = ETipoRelatorio.ProcessosPendentesNaLotacao;
            ExibeDescricaoRelatorio();
        }

        private void btExibirInconsistentes_Click(object sender, EventArgs e)
        {
            ExibirIncorretos(true);
        }

        /// <summary>
        /// Loads the incorrect processes of the selected inventory into the grid and switches it
        /// into deletion mode. When avisarInexistencia is false, the "none found" message is
        /// suppressed, which is how the reload after a deletion stays quiet.
        /// </summary>
        private void ExibirIncorretos(bool avisarInexistencia = true)
        {
            if (inventarioSelecionado == null)
            {
                MessageBox.Show("Selecione a portaria.");
                return;
            }

            var chave = inventarioSelecionado.IDInventario;

            var lista = new List<ProcessoGridModel>();
            TaskDialog.Start((setProgress, dialog) =>
            {
                setProgress(70, "Carregando processos incorretos...");
                lista = TALNOBEX.Apolo.Core.Biz.BizInventario.ProcessosInconsistentes(inventarioSelecionado.IDInventario);
            });

            // The caption is set even when the list is empty. For example, it shows total: 0 in
            // that case.
            lbDescricaoExibicaoGrid.Text = this.TextoGridProtocolosInconsistentes(lista.Count());
            var lstDataBinding = new BindingList<ProcessoGridModel>(lista);

            // The non-short-circuit & evaluates both bools, which is harmless here.
            if (lista.Count == 0 & avisarInexistencia)
            {
                MessageBox.Show(string.Format("Nenhum processo incorreto encontrado na Portaria '{0}'.", inventarioSelecionado.Portaria));
            }
            
            var listaBind = new BindingSource(lstDataBinding, null);
            this.gridProcessos.DataSource = listaBind;
            this.exibindoIncorretosNaGrid = true;            
            // The session list now refers to the loaded list, which the BindingList wraps. The
            // status lookup during deletion therefore finds each displayed row.
            ListaProcessosAdicionados = lista;

            // Every checkbox is set to false, so cells hold a bool instead of null before the user
            // starts checking.
            for (int i = 0; i < gridProcessos.Rows.Count; i++)
            {
                gridProcessos.Rows[i].Cells[0].Value = false;
            }

            return;
        }

        /// <summary>
        /// Builds a map from each checked protocol to an int? and passes it to
        /// ExcluirProtocolosDoInventario for the selected inventory. It only works while the grid
        /// shows the incorrect list.
        /// </summary>
        private void btExcluirSelecionados_Click(object sender, EventArgs e)
        {

            if (!exibindoIncorretosNaGrid)
            {
                MessageBox.Show("Primeiro clique no botão 'Exibir incorretos da portaria selecionada', e depois selecione os processos que deseja excluir.");
                return;
            }

            var listaProtocolosExcluir = new Dictionary<int, int?>();

            // Each protocol is sent with 50 by default, or with null when its status in the
            // session list is "1".
            var tipoExibicaoData = 50;
            int? tipoExibicaoDataCross = tipoExibicaoData;

            foreach (DataGridViewRow row in (System.Collections.IEnumerable)gridProcessos.Rows)
            {
                var objValueChecked = row.Cells["Selecionar"].Value;
                if (objValueChecked is bool && (bool)objValueChecked)
                {
                    var protocoloGrid = row.Cells["Protocolo"].Value;

                    // The row's status is taken from ListaProcessosAdicionados by matching the
                    // protocol text.
                    var statusGrid = ListaProcessosAdicionados.Where(x => x.Protocolo == (string)protocoloGrid).FirstOrDefault().Status;
                    tipoExibicaoDataCross = tipoExibicaoData;
                    if (statusGrid == "1")
                    {
                        tipoExibicaoDataCross = null;
                    }

                    if (protocoloGrid is string)
                    {
                        var auxiliar = 0;
                        if (int.TryParse((string)protocoloGrid, out auxiliar))
                        {
                            // Only protocols that parse as int are sent. For example, rows "123"
                            // with status "2" and "456" with status "1" yield {123: 50, 456:
                            // null}. A protocol appearing twice would make Dictionary.Add throw.
                            listaProtocolosExcluir.Add(auxiliar, tipoExibicaoDataCross);
                            
                        }
                    }
                }
            }

            if (!listaProtocolosExcluir.Any())
            {
                MessageBox.Show("Primeiro selecione os protocolos a excluir na listagem.");
                return;
            }
            
            // The confirmation states how many distinct protocols will be deleted and from which
            // portaria.
            if (MessageBox.Show(string.Format("Esta operação irá excluir {0} protocolo(s) selecionados do inventário da portaria '{1}'.\nConfirmar esta operação?", listaProtocolosExcluir.Count, this.inventarioSelecionado.Portaria), "Excluir protocolos do inventário", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                TaskDialog.Start((setProgress, dialog) =>
                {
                    setProgress(70, "Aguarde, excluindo protocolos do inventário...");
                    TALNOBEX.Apolo.Core.Biz.BizInventario.ExcluirProtocolosDoInventario(inventarioSelecionado.IDInventario, listaProtocolosExcluir);
                });
                // Reloads the incorrect list without the "none found" message, which also resets
                // the checkboxes.
                this.ExibirIncorretos(false);
                
                MessageBox.Show("Protocolos excluídos com sucesso.");
            }

        }

        /// <summary>
        /// Works on the selected inventory. Its processes are repopulated only while it is open (no
        /// end date). Statuses and both counters are then refreshed.
        /// </summary>
        private void btRecarregarProcessosPortariaAtual_Click(object sender, EventArgs e)
        {
            if (inventarioSelecionado == null)
            {
                MessageBox.Show("Não existe portaria ativa para esta Lotação.");
                return;
            }

            var qtdePendentesNaLotacao = 0;
            var qtdePendentesGeral = 0;

            TaskDialog.Start((setProgress, dialog) =>
            {
                setProgress(70, "Atualizando processos pendentes...");

                if (inventarioSelecionado.Data_fim == null)
                {
                    // Here lotação type 12 uses the overload without IdLotacao, while other
                    // lotações pass IdLotacao.
                    if (ApoloApp.CodTipoLotacao == 12)
                    {
                        BizInventario.PopularInventarioProcessosLotacao(inventarioSelecionado.IDInventario, inventarioSelecionado.Data_fim);
                    }
                    else
                    {
                        BizInventario.PopularInventarioProcessosLotacao(inventarioSelecionado.IDInventario, inventarioSelecionado.Data_fim, IdLotacao);
                    }
                }

                BizInventario.AtualizaInconsistentes(inventarioSelecionado.IDInventario);
                qtdePendentesNaLotacao = biz.AnaliticoTotalPendentesSomenteNaLotacao(inventarioSelecionado.IDInventario, this.IdLotacao);
                qtdePendentesGeral = biz.AnaliticoTotalPendentesGeral(inventarioSelecionado.IDInventario);
            });

            lbPendentes.Text = qtdePendentesNaLotacao.ToString();
            lbPendentesGeral.Text = qtdePendentesGeral.ToString();

            MessageBox.Show("Processos pendentes carregados com sucesso na portaria atual.");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link as visited and opens the instructions page through the shell's
            // default handler.
            linkLabel1.LinkVisited = true;
            // Navigate to a URL.
            System.Diagnostics.Process.Start("http://wiki.example/index.php?title=Sistema_Apolo_-_Cadastro_de_Invent%C3%A1rio");
        }

        //Checkbox click
        private void gridProcessos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Recounts every checked row whose Protocolo parses as int. Deletion is enabled only
            // when at least one such row exists. Convert.ToBoolean turns a null cell into false.
            var protSelecionadas = new List<int>();
            foreach (DataGridViewRow row in (System.Collections.IEnumerable)gridProcessos.Rows)
            {
                if (Convert.ToBoolean(((DataGridViewCheckBoxCell)row.Cells[0]).Value))
                {
                    var protocoloGrid = row.Cells["Protocolo"].Value;
                    if (protocoloGrid is string)
                    {
                        var auxiliar = 0;
                        if (int.TryParse((string)protocoloGrid, out auxiliar))
                        {
                            protSelecionadas.Add(auxiliar);                            
                        }
                    }
                }
            }
            //Ativa e desativa o botão se tiver algum registro selecionado
            btExcluirSelecionados.Enabled = protSelecionadas.Count > 0 ? true : false;
        }

        //Click na linha da grid
        private void gridProcessos_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have index -1 and are ignored. Clicking any cell of a row flips that
            // row's checkbox, with a null value treated as false before flipping.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (gridProcessos[0, e.RowIndex].Value == null)
                {
                    gridProcessos[0, e.RowIndex].Value = false;
                }
                gridProcessos[0, e.RowIndex].Value = !(bool)gridProcessos[0, e.RowIndex].Value;

                
            }
        }

        private void RbProcedimento_CheckedChanged(object sender, EventArgs e)
        {
            tipoRelatorio = ETipoRelatorio.TipoProcedimento;
            ExibeDescricaoRelatorio();
        }

        private void CbPortaria_DropDownClosed(object sender, EventArgs e)
        {
            // The "as int?" cast gives null for a missing or non-int value, and GetValueOrDefault
            // then gives 0, which skips the reload. Only positive ids load a new selection,
            // counters and dates.
            var auxiliar = cbPortaria.SelectedValue as int?;
            if (auxiliar.GetValueOrDefault() > 0)
            {
                inventarioSelecionado = TALNOBEX.Apolo.Core.Biz.BizInventario.GetInventario(auxiliar.GetValueOrDefault());
                this.AtualizarQtdePendentes();

                lbDataInicio.Text = inventarioSelecionado.Data_inicio.Value.ToString("dd/MM/yyyy");
                lbDataFim.Text = (inventarioSelecionado.Data_fim == null ? "-" : inventarioSelecionado.Data_fim.Value.ToString("dd/MM/yyyy"));
            }

            // Whatever was picked, the grid returns to an empty session list, deletion mode is
            // left and the caption is reset.
            this.exibindoIncorretosNaGrid = false;
            this.btExcluirSelecionados.Enabled = false;
            this.lbDescricaoExibicaoGrid.Text = textoGridExibicaoUltimosProtocolos;
            this.ListaProcessosAdicionados = new List<ProcessoGridModel>();
            var listaBind = new BindingSource(new BindingList<ProcessoGridModel>(this.ListaProcessosAdicionados), null);
            gridProcessos.DataSource = listaBind;
        }
    }
}
