using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WizardFlow;
using WizardFlow.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo.Helper;
using TALNOBEX.Apolo.Lib.Helper;
using System.IO;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo.Controles
{
    public partial class DetalhesAndamento : UserControl, IFlowUserControl
    {

        /// <summary>
        /// Set from the stored andamento when editing, and reset to the logged-in user whenever the
        /// pre-analysis radio buttons change. PopulaAndamento copies it into Cod_quem_pre_analisou.
        /// </summary>
        private int codQuemPreAnalisou;

        /// <summary>
        /// The date whose judges comboJuiz holds, set by GetJuiz.
        /// </summary>
        private DateTime dataJuizes;

        #region Variáveis

        /// <summary>
        /// O código do usuário que está logado
        /// </summary>
        private int CodUsuario
        {
            get;
            set;
        }

        /// <summary>
        /// Grupo do Andamento
        /// </summary>
        private short CodGrupoAndamento
        {
            get;
            set;
        }

        /// <summary>
        /// Código do destinatário. É enviado quando o andamento é em vista
        /// </summary>
        private string CodDestinatario
        {
            get;
            set;
        }

        /// <summary>
        /// Exige Parte Dispositiva
        /// </summary>
        private bool ExigeDispositivo
        {
            get;
            set;
        }

        /// <summary>
        /// Todos os tipos de andamento do banco de dados
        /// </summary>
        private List<Tipo_de_andamento> tipoAndamento
        {
            get;
            set;
        }

        /// <summary>
        /// O andamento a ser cadastrado ou alterado
        /// </summary>
        private Andamento andamento
        {
            get;
            set;
        }

        /// <summary>
        /// Lista com os dados do processo
        /// </summary>
        private List<DadosProcesso> DadosProcesso
        {
            get;
            set;
        }

        private string m_errormessage = "";
        private string m_yesnomessage = "";
        #endregion


        public DetalhesAndamento()
        {
            InitializeComponent();
            // All andamento types are loaded once, and every code lookup on this screen searches
            // this list.
            tipoAndamento = BizPadroes.GetTipoDeAndamento();
        }

        #region IFlowUserControl
        public Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public void LoadControl(FlowContext context)
        {
            // Read-only so the path can only come from the file dialog.
            tbArquivoAnexado.ReadOnly = true;

            try
            {
                // inicializa a base
                BaseForm.Subtitulo = "Selecione a forma como o andamento deverá ser gerado";
                BaseForm.Titulo = "Detalhes do Andamento";
                Context = context;
                //Carregar dados passados no minifluxo
                //Em caso de alteração o miniflux sempre vai enviar o andamento
                andamento = Context.GetValue("tAndamento", null) as Andamento;
                CodDestinatario = Context.GetValue("CodDestinatario", null) as string;
                CodUsuario = ApoloApp.CodigoUsuario;
                // A missing key or a value that is not a bool counts as a non-virtual process.
                bool ptv = (Context.GetValue("ProcessoVirtual", null) as bool?) ?? false;
                DadosProcesso = Context.GetValue("DadosProcesso", null) as List<DadosProcesso>;

                //Não exibir em caso de ser fuja virtual
                txtFolhas.Enabled = !ptv;

                ExigeDispositivo = (Context.GetValue("ExigeParteDispositiva", null) as bool?) ?? false;

                //controla o para exibição das caixinhas de combo
                PreencheCombo();

                //Em caso de alteração
                if (andamento.Chave_ocorrencia > 0)
                {
                    CarregarAndamento();
                }
                else
                {
                    // Going through the Data setter also fills comboJuiz for today.
                    Data = DateTime.Now;
                }

                //eventos de avançar da aplicação
                BaseForm.OnAvancar += BaseForm_OnAvancar;

                //Exibe os controles de parte dispositiva
                if (ExigeDispositivo)
                {
                    // This runs after CarregarAndamento, so when the flag is set, this text
                    // replaces any parte dispositiva loaded from the existing andamento.
                    ParteDispositiva = BizApolo.BuscaParteDispositiva(ApoloApp.CodigoLotacao, andamento.Descricao_ocorrencia);
                }
                txtData.Focus();
                txtData.SelectAll();

                btExcluirAnexo.Enabled = false;



            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        private bool BaseForm_OnAvancar()
        {
            //Seta as propriedades do andamento em tela
            PopulaAndamento();
            // ValidaDados reports through the two message fields. An error blocks advancing, and a
            // yes/no question lets the user decide. When neither is set, advancing goes ahead.
            if (!ValidaDados())
            {
                if (!string.IsNullOrEmpty(m_errormessage))
                {
                    WindowHelper.Alert(m_errormessage, "Atenção");
                    return false;
                }
                if (!string.IsNullOrEmpty(m_yesnomessage))
                    return System.Windows.Forms.MessageBox.Show(m_yesnomessage, "Aviso", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
            }
            return true;
        }

        /// <summary>
        /// Popular a andamento para que seja gravado posteriormente
        /// </summary>
        private void PopulaAndamento()
        {
            try
            {
                // pega o que escolheu
                andamento.Cod_Classe_Imprensa = CodClasseImprensa;
                andamento.Cod_juiz = CodJuiz;
                andamento.Data_andamento = Data;
                andamento.Confirmado = Confirmado;
                andamento.visto_correicao = EmCorreicao;
                andamento.confidencial = Confidencial;
                andamento.Cod_tipo_andamento = CodTipoAndamento;
                andamento.Folhas = Folhas;
                andamento.Cod_quem_pre_analisou = QuemPreAnalisou;

                //Atualiza as propriedades do andamento se exigir dispositiva
                string dispositiva = ParteDispositiva;
                // A new entry is created only when the andamento has none. An existing
                // AndamentoParteDispositivas object gets the edited text.
                if (!string.IsNullOrEmpty(dispositiva) && andamento.AndamentoParteDispositivas == null)
                {
                    AndamentoParteDispositiva pd = new AndamentoParteDispositiva();
                    pd.Descricao_ocorrencia = dispositiva;
                    andamento.AndamentoParteDispositivas = pd;
                }
                else if (!string.IsNullOrEmpty(dispositiva))
                {
                    andamento.AndamentoParteDispositivas.Descricao_ocorrencia = dispositiva;
                }

                Context.SetValue("Andamento", andamento);
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }

        }





        /// <summary>
        /// No descarregando eu desassocio o evento de avançar
        /// </summary>
        public void UnloadControl()
        {
            BaseForm.OnAvancar -= BaseForm_OnAvancar;
        }
        #endregion

        /// <summary>
        /// Obter os juizes ativos baseado no retorno da Chave de Substituição
        /// </summary>
        /// <param name="data"></param>
        private void GetJuiz(DateTime data)
        {
            try
            {
                dataJuizes = data.Date;
                //Obtem a Chave de Substituição pelo método recebendo a data
                List<JuizesAtivos> juizAtivos = BizPadroes.GetJuizesAtivos(BizPadroes.GetChaveSubstituicao(ApoloApp.CodigoLotacao, data));

                //Atribui o one to many na combo box
                comboJuiz.DataSource = juizAtivos.ToList();
                comboJuiz.DisplayMember = "Nome_juiz";
                comboJuiz.ValueMember = "Cod_juiz";

                //Obtém o primeiro elemento do retorno na combobox
                if (juizAtivos.Count() > 0)
                {
                    // Guarded by the count, so an empty judge list leaves comboJuiz with no
                    // selection and CodJuiz reads 0.
                    comboJuiz.SelectedValue = juizAtivos.FirstOrDefault().Cod_juiz;
                }
            }
            catch (Exception e)
            {
                WindowHelper.Alert(e.Message, "Atenção");
            }
        }

        /// <summary>
        /// Métodos que preenche as caixa de combo
        /// </summary>
        private void PreencheCombo()
        {
            try
            {
                //Obtém as classes da imprensa
                List<Classe_Imprensa> lista = BizPadroes.GetClasseImprensa();
                comboDJE.DataSource = lista;
                comboDJE.DisplayMember = "Classe_imprensa1";
                comboDJE.ValueMember = "Cod_classe_imprensa";
                // With no class selected, CodClasseImprensa reads 0 and the gazette is treated as
                // not requested.
                comboDJE.SelectedValue = -1;

                //Obtém o Usuário pelo id
                Usuario usuario = BizApolo.GetUsuarioByCodigo(CodUsuario);

                //Se o Usuário existir
                if (usuario != null)
                {
                    //Obtém o destino do andamento
                    var destinos = BizAndamento.GetDestinoAndamento((int)usuario.Cod_Tipo_usuario.GetValueOrDefault(), CodUsuario, CodDestinatario);

                    //Atribui o many to many na combobox
                    cboPessoa.DataSource = destinos.ToList();
                    cboPessoa.DisplayMember = "Value";
                    cboPessoa.ValueMember = "Key";
                    cboPessoa.SelectedValue = 0;
                }
            }
            catch (Exception e)
            {
                WindowHelper.Alert(e.Message, "Atenção");
            }
        }

        /// <summary>
        /// Quando o campo caixa de texto da data perde o foco
        /// </summary>
        private void txtData_Validated(object sender, EventArgs e)
        {
            DateTime dt;
            // An invalid date is replaced by today, and the Data setter reloads the judges for it.
            // A valid date reloads them only when it changed, so the chosen judge stays.
            if (DateTime.TryParse(txtData.Text, out dt))
            {
                if (dt.Date != dataJuizes) GetJuiz(dt);
            }
            else
                Data = DateTime.Now;
        }

        /// <summary>
        /// Quando o checkbox da Imprensa for checkado
        /// </summary>
        private void checkDJE_CheckedChanged(object sender, EventArgs e)
        {
            comboDJE.Enabled = checkDJE.Checked;
            if (checkDJE.Checked)
            {
                if (comboDJE.Enabled)
                {
                    comboDJE.DroppedDown = true;
                }
            }
            else
            {
                comboDJE.DroppedDown = false;
                comboDJE.SelectedValue = -1;
                // Passes the CheckBox as sender, so AjustaParteDispositiva only collapses the
                // panel here and never opens it.
                btnDispositivo_Click(sender, e);
            }
            btnDispositivo.Enabled = checkDJE.Checked && ExigeDispositivo;

        }




        private void checkDJE_MouseEnter(object sender, EventArgs e)
        {
            comboDJE.DroppedDown = false;
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control. Most inputs on this screen share this
            // handler.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                this.SelectNextControl((Control)sender, true, true, true, true);
        }

        private void raPreNao_CheckedChanged(object sender, EventArgs e)
        {
            if (!raPreAnalisado.Checked)
            {
                cboPessoa.SelectedValue = 0;
            }
            cboPessoa.Enabled = raPreAnalisado.Checked;
            // This runs when raPreNao is checked and when it is unchecked. After any toggle
            // QuemPreAnalisou is the logged-in user, which overrides a value loaded by
            // CarregarAndamento.
            codQuemPreAnalisou = CodUsuario;
        }

        /// <summary>
        /// Caso o andamento for confirmado, a opção de Pré seja travada
        /// </summary>
        private void raConfirmado_CheckedChanged(object sender, EventArgs e)
        {
            gbPre.Enabled = !raConfirmado.Checked;
            // A confirmed andamento is forced to "not pre-analysed". Through
            // raPreNao_CheckedChanged, this also clears and disables cboPessoa.
            if (!gbPre.Enabled) raPreNao.Checked = true;
        }

        public string TipoAndamento
        {
            set { txtDescricao.Text = value; }
        }

        public string ParteDispositiva
        {
            get
            {
                // With no gazette class selected, this returns an empty string. The text is then
                // neither saved nor checked against the length limit.
                if (((comboDJE.SelectedValue as int?) ?? 0) > 0)
                    return textBox1.Text;
                else
                    return "";
            }
            set
            {
                textBox1.Text = value;
            }
        }

        public int CodJuiz
        {
            get { return (comboJuiz.SelectedValue as int?) ?? 0; }
            set { comboJuiz.SelectedValue = value; }
        }

        public bool Confirmado
        {
            get { return raConfirmado.Checked; }
            set { raConfirmado.Checked = value; }
        }

        public int CodTipoAndamento
        {
            get
            {
                // Empty or non-numeric text reads as 0.
                int cod = 0; int.TryParse(txtCodigo.Text, out cod);
                return cod;
            }
            set
            {
                // A value of 0 or below clears the code and puts focus back on it for entry.
                if (value > 0)
                    txtCodigo.Text = value.ToString();
                else
                {
                    txtCodigo.Text = "";
                    txtCodigo.Focus();
                }
            }
        }

        public DateTime Data
        {
            get
            {
                DateTime dt;
                // Parsing uses the current culture. A failed parse yields DateTime.MinValue.
                DateTime.TryParse(txtData.Text, out dt);
                return dt;
            }
            set
            {

                txtData.Text = value.ToString("dd/MM/yyyy");
                // Reloads the judges for this date and selects the first one, which replaces any
                // judge chosen before this setter ran.
                GetJuiz(value);
            }
        }

        public bool ExigeParteDispositiva
        {
            set { ExigeDispositivo = value; }
        }


        public int CodClasseImprensa
        {
            get
            {
                // Anything other than a positive int, including no selection, reads as 0.
                int codigo = (comboDJE.SelectedValue as int?) ?? 0;
                if (codigo > 0) return codigo;
                else return 0;
            }
            // The class is set before the box is checked. Unchecking clears the class again and
            // collapses the parte dispositiva panel. Checking opens the class dropdown.
            set { comboDJE.SelectedValue = value; checkDJE.Checked = value > 0; }
        }


        public int UsuarioEnvio
        {
            get { return (cboPessoa.SelectedValue as int?) ?? 0; }
            set { cboPessoa.SelectedValue = value; }
        }

        public int QuemPreAnalisou
        {
            get { return codQuemPreAnalisou; }
            set { codQuemPreAnalisou = value; }
        }

        public bool EmCorreicao
        {
            get { return raCorreicao.Checked; }
            set { raCorreicao.Checked = value; }
        }

        public Int16 GrupoAndamento
        {
            get { return this.CodGrupoAndamento; }
        }

        public Byte Confidencial
        {
            get { return MiniFluxoVisibilidadeHelper.GetConfidencial(gbVisibilidade.Controls); }
            set { MiniFluxoVisibilidadeHelper.CheckConfidencial(gbVisibilidade.Controls, value); }
        }

        public string Folhas
        {
            get { return txtFolhas.Text; }
            set { txtFolhas.Text = value; }
        }

        #region Métodos de Tela

        private void btnDispositivo_Click(object sender, EventArgs e)
        {
            AjustaParteDispositiva(sender, e);
        }

        /// <summary>
        /// Ajusta a exibição dos campos para editar a parte dispositiva conforme a exigência do tipo de andamento
        /// </summary>
        public void AjustaParteDispositiva(object sender, EventArgs e)
        {
            // A CheckBox sender never expands the panel, and a Button whose text contains
            // "Avançar" never collapses it. Any other sender toggles it: it expands when the
            // height is 0 and collapses otherwise.
            if (panelDispositivo.Height == 0 && sender.GetType() != typeof(CheckBox))
            {
                // 200 for the text area plus a 10-pixel margin, so the panel is 210 pixels tall
                // when shown.
                panelDispositivo.Height = 200 + 10;
                btnDispositivo.Text = "Ocultar Parte Dispositiva";
                btnPalavraChave.Visible = true;
            }
            else
            {
                if (sender.GetType() == typeof(Button) && (sender as Button).Text.Contains("Avançar"))
                    return;
                else
                {
                    panelDispositivo.Height = 0;
                    btnDispositivo.Text = "Ver Parte Dispositiva";
                    btnPalavraChave.Visible = false;
                }
            }

            // Refreshes the length label, which is only visible while the panel has height.
            textBox1_TextChanged(sender, e);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            lbTamanho.Visible = panelDispositivo.Height > 0;
            lbTamanho.Text = "Tamanho do texto = " + textBox1.Text.Length.ToString() + " caracteres: Máximo permitido é de 2100 caracteres";
            // The 2100-character limit matches the check in ValidaDados, so change both together.
            // For example, 2101 characters turns the label red and blocks advancing.
            if (textBox1.Text.Length > 2100) lbTamanho.ForeColor = Color.Red;
            else lbTamanho.ForeColor = Color.Black;
        }
        #endregion


        #region Métodos de Validação / Gravação
        /// <summary>
        /// Caso seja em alteração, busca os dados do andamento e alimenta os campos da tela
        /// </summary>
        private void CarregarAndamento()
        {
            try
            {
                if (andamento == null) return;
                else
                {

                    // A confirmed andamento loads with date, type, pages, judge and the option
                    // groups locked.
                    TravarTela(Convert.ToBoolean(andamento.Confirmado));
                    CodClasseImprensa = andamento.Cod_Classe_Imprensa ?? 0;
                    Data = andamento.Data_andamento != null ? (DateTime)andamento.Data_andamento : DateTime.Now;
                    CodJuiz = andamento.Cod_juiz ?? 0;
                    Confirmado = andamento.Confirmado;
                    EmCorreicao = andamento.visto_correicao ?? false;
                    Confidencial = andamento.confidencial ?? 0;
                    CodTipoAndamento = andamento.Cod_tipo_andamento ?? 0;

                    Folhas = andamento.Folhas;

                    // Carrega a descrição do tipo do andamento
                    if (CodTipoAndamento > 0)
                        TipoAndamento = tipoAndamento.Where(x => x.Cod_tipo_andamento == CodTipoAndamento).FirstOrDefault().Tipo_andamento;

                    QuemPreAnalisou = andamento.Cod_quem_pre_analisou ?? 0;
                    Confidencial = andamento.confidencial ?? 0;

                    if (andamento.AndamentoParteDispositivas != null)
                    {
                        ParteDispositiva = andamento.AndamentoParteDispositivas.Descricao_ocorrencia;
                    }
                }
                AjustaDJE();
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
        }


        public void AjustaDJE()
        {
            //Em caso de Não Decisão e Não Despacho (todos os tipos de intimações)
            if (CodTipoAndamento == 0) return;
            // When CodTipoAndamento is 0, AjustaDJE returns early, so the gazette controls keep
            // whatever state they already had.
            List<Int16?> gruposFixos = new List<Int16?>();
            gruposFixos.Add(61);
            gruposFixos.Add(62);
            gruposFixos.Add(63);
            gruposFixos.Add(85);
            //Recupera o grupo do tipo do andamento
            CodGrupoAndamento = tipoAndamento.Where(x => x.Cod_tipo_andamento == CodTipoAndamento).FirstOrDefault().Cod_grupo_andamento ?? 0;
            // For these groups the gazette cannot be turned off. Both controls are locked, the box
            // is checked and class 502 is selected.
            if (gruposFixos.Contains(CodGrupoAndamento))
            {
                comboDJE.Enabled = false;
                checkDJE.Enabled = false;
                //Deverá ficar marcado Expedir DJE e o campo Classe da Imprensa DEVE ser fixado no valor 502
                checkDJE.Checked = true;
                comboDJE.SelectedValue = 502;
                // Setting checkDJE.Checked above runs checkDJE_CheckedChanged, which re-enables
                // comboDJE and drops it down. The combo is disabled again here for that reason.
                comboDJE.Enabled = false;
            }
        }

        /// <summary>
        /// Follows ActiveControl down through nested containers to the innermost focused control.
        /// It returns null when a container has no active control.
        /// </summary>
        public static Control FocusedControl(Control control)
        {
            for (; ; )
            {
                ContainerControl container = control as ContainerControl;
                if (container == null)
                {
                    break;
                }
                control = container.ActiveControl;
            }
            return control;
        }


        /// <summary>
        /// Validação do campo Tipo de andamento
        /// </summary>
        private void txtCodigo_Validating(object sender, CancelEventArgs e)
        {
            // With focus on the Voltar button, the type fields are emptied so the empty-code
            // branch runs and validation does not cancel. This lets the user go back without
            // entering a valid type.
            if (FocusedControl(this.BaseForm).Name == "btnVoltar")
            {
                txtCodigo.Text = "";
                txtDescricao.Text = "";
            }
            //Ao validar do controle
            if (string.IsNullOrEmpty(txtCodigo.Text))
            {
                //Ao não preencher o código do andamento, esvazia o campo Descrição
                txtDescricao.Text = "";
            }
            else
            {
                //É obtido o andamento pelo código digitado
                Tipo_de_andamento tp = tipoAndamento.Where(x => x.Cod_tipo_andamento == CodTipoAndamento).FirstOrDefault();
                //Caso retorne VAZIO, cancela tudo
                if (tp == null)
                {
                    // Cancelling keeps focus in txtCodigo until a known type code is typed or the
                    // field is cleared.
                    e.Cancel = true;
                }
                else
                {
                    //Verificar se o tipo exige exibição do DJE e exibir os controles
                    panelDJE.Visible = tp.Imprensa;

                    if (!tp.Imprensa)
                    {
                        panelDispositivo.Height = 0;
                        btnDispositivo.Text = "Ver Parte Dispositiva";
                        btnPalavraChave.Visible = false;
                        textBox1_TextChanged(sender, e);
                    }
                    //Realiza a validação do tipo de andamento pelo Helper
                    DateTime dt;
                    if (!DateTime.TryParse(txtData.Text, out dt))
                    {
                        System.Windows.Forms.MessageBox.Show("A data de andamento digitada não é válida. Por favor, efetue a correção.");
                        txtData.Focus();
                        e.Cancel = true;
                        return;
                    }
                    else
                    {

                        string lotacao = "";
                        int cod_ult = 0;
                        string erro = "", msg_alerta = "";
                        //Exibe a descrição do andamento
                        txtDescricao.Text = tp.Tipo_andamento;
                        // Lotação and the last type are passed only when exactly one process is in
                        // the flow. Otherwise they stay "" and 0.
                        if (DadosProcesso.Count() == 1)
                        {
                            DadosProcesso dp = DadosProcesso.FirstOrDefault();
                            lotacao = dp.Cod_lotacao;
                            cod_ult = dp.Cod_ult_tipo_and_ab_bx ?? 0;
                        }
                        if (!AndamentoHelper.ChecarTipoAndamento(tp, dt, lotacao, cod_ult, ref erro, ref msg_alerta))
                        {
                            System.Windows.Forms.MessageBox.Show(msg_alerta, "Atenção");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Valida os dados do andamento antes de se avançar para o próximo documento
        /// </summary>
        /// <returns></returns>
        private bool ValidaDados()
        {

            // Both are cleared on every run so a message from an earlier attempt is not shown
            // again.
            m_yesnomessage = "";
            m_errormessage = "";

            //Data
            DateTime dt;
            if (!DateTime.TryParse(txtData.Text, out dt))
            {
                m_errormessage = "Data do andamento vazia ou inválida. Por favor verifique";
                txtData.Focus();
                txtData.SelectAll();
                return false;
            }

            //Tipo de andamento
            if (string.IsNullOrEmpty(txtCodigo.Text))
            {
                m_errormessage = "O tipo de andamento está vazio ou é inválido. Por favor verifique";
                txtCodigo.Focus();
                return false;
            }

            //Parte dispositiva
            if (ParteDispositiva.Length > 2100)
            {
                m_errormessage = "A parte dispositiva do andamento a ser enviada ao DJE é muito longa. Por favor reduza o texto a ser enviado";
                AjustaParteDispositiva(this, null);
                return false;
            }


            //Alertas de andmamentos não confirmados

            string yesnomessage = "Atenção! Este Andamento foi selecionado como NÃO CONFIRMADO. \n" +
                                  "Enquanto não confirmar este andamento ele será considerado apenas um rascunho aguardando confirmação SEM VALIDADE ALGUMA e somente será visível pelo usuário que criou o andamento. Andamentos de produtividade nesta situação não serão contabilizados para produção. \n\n" +
                                    "Deseja realmente salvar como NÃO CONFIRMADO para posteriormente confirmá-lo? ";
            // An unconfirmed andamento gets a yes/no question. Answering Yes in BaseForm_OnAvancar
            // lets the wizard advance anyway.
            if (!Confirmado)
            {
                m_yesnomessage = yesnomessage;
                gbConfirmado.Focus();
                return false;
            }

            return false;
        }

        /// <summary>
        /// Caso a opção Confirmado seja selecionada como Sim, a tela seja travada
        /// </summary>
        /// <param name="Confirmado"></param>
        private void TravarTela(Boolean Confirmado)
        {
            txtData.ReadOnly =
            txtCodigo.ReadOnly =
            txtFolhas.ReadOnly = Confirmado;
            comboJuiz.Enabled =
            gbConfirmado.Enabled = gbPre.Enabled = gbVisibilidade.Enabled = !Confirmado;

        }

        #endregion

        private void btAnexo_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // get the selected file name and display in the textBox
                var fileName = ofd.FileName;
                // The whole file is read when it is chosen and kept in the flow context. Later
                // changes to the file on disk are not picked up.
                Context.SetValue("mp3FileName", fileName);
                tbArquivoAnexado.Text = fileName;

                var fl = File.ReadAllBytes(fileName);

                Context.SetValue("mp3Binario", fl);

                btExcluirAnexo.Enabled = true;
            }
        }

        private void btExcluirAnexo_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Deseja excluir o anexo?", "Excluir anexo", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // The keys are set to null rather than removed, so readers must treat null as "no
                // attachment".
                Context.SetValue("mp3FileName", null);
                Context.SetValue("mp3Binario", null);

                tbArquivoAnexado.Text = "Nenhum arquivo anexado.";
                btExcluirAnexo.Enabled = false;
            }
        }
    }
}
