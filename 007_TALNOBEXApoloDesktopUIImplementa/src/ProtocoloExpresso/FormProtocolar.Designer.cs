namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    partial class FormProtocolar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlePartesAdvogadosProtocolo1 = new TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso.Controls.ControlePartesAdvogadosProtocolo();
            this.tabControlProtocolo = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.gbObs = new System.Windows.Forms.GroupBox();
            this.textObs = new System.Windows.Forms.TextBox();
            this.lblMensagemErroProtocoloVinculado = new System.Windows.Forms.Label();
            this.panelControles = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cboDestino = new System.Windows.Forms.ComboBox();
            this.lblTipoProtocolo = new System.Windows.Forms.Label();
            this.ddlCodTipoProtocolo = new System.Windows.Forms.ComboBox();
            this.txtCodTipoProtocolo = new System.Windows.Forms.TextBox();
            this.txtProcessoVinculado = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConsultarProcessoVinculado = new System.Windows.Forms.Button();
            this.groupDadosDoProtocolo = new System.Windows.Forms.GroupBox();
            this.lblDadosProtocoloTituloComarca = new System.Windows.Forms.Label();
            this.lblDadosProtocoloDataDeProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProtocoloTituloDataDeProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProtocoloTipoDeProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProtocoloNumeroProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProtocoloDestino = new System.Windows.Forms.Label();
            this.lblDadosProtocoloComarca = new System.Windows.Forms.Label();
            this.lblDadosProtocoloTituloTipoDeProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProtocoloTituloProtocolo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupDadosProcessoVinculado = new System.Windows.Forms.GroupBox();
            this.controlePartesAdvogadosProtocolo2 = new TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso.Controls.ControlePartesAdvogadosProtocolo();
            this.lblDadosProcessoComarca = new System.Windows.Forms.Label();
            this.lblDadosProcessoLotacao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDadosProcessoTituloComarca = new System.Windows.Forms.Label();
            this.lblDadosProcessoDataEncerrado = new System.Windows.Forms.Label();
            this.lblDadosProcessoTituloDataDeEncerramento = new System.Windows.Forms.Label();
            this.lblDadosProcessoDataDeProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProcessoTituloDataDeProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProcessoTipoDoProcesso = new System.Windows.Forms.Label();
            this.lblDadosProcessoNumeroUnico = new System.Windows.Forms.Label();
            this.lblDadosProcessoProtocolo = new System.Windows.Forms.Label();
            this.lblDadosProcessoTituloTipoDoProcesso = new System.Windows.Forms.Label();
            this.lblDadosProcessoTituloNumeroUnico = new System.Windows.Forms.Label();
            this.lblDadosProcessoTituloProtocolo = new System.Windows.Forms.Label();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnProtocolar = new System.Windows.Forms.Button();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btAnularProcesso = new System.Windows.Forms.Button();
            this.btnImprimirProtocoloRealizado = new System.Windows.Forms.Button();
            this.groupConsultaProtocolosRealizados = new System.Windows.Forms.GroupBox();
            this.ckData = new System.Windows.Forms.CheckBox();
            this.txtProtocoloConsulta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.dateTimePickerDataInicial = new System.Windows.Forms.DateTimePicker();
            this.btnConsultarProtocolosRealizados = new System.Windows.Forms.Button();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.dateTimePickerDataFinal = new System.Windows.Forms.DateTimePicker();
            this.dataGridViewProtocolosRealizados = new System.Windows.Forms.DataGridView();
            this.tabConfiguracoes = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupConfiguracaoImpressora = new System.Windows.Forms.GroupBox();
            this.lblDescricaoTipoImpressora = new System.Windows.Forms.Label();
            this.groupImpressoraComProblema = new System.Windows.Forms.GroupBox();
            this.chkPermitirProtocolarSemImprimir = new System.Windows.Forms.CheckBox();
            this.ddlTipoImpressora = new System.Windows.Forms.ComboBox();
            this.ddlComarcaParaPeticionar = new System.Windows.Forms.ComboBox();
            this.lblComarcaParaPeticionar = new System.Windows.Forms.Label();
            this.lblUsuarioLogado = new System.Windows.Forms.Label();
            this.lblComarcaAtiva = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uPINCDOCUMENTOSResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControlProtocolo.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gbObs.SuspendLayout();
            this.panelControles.SuspendLayout();
            this.groupDadosDoProtocolo.SuspendLayout();
            this.groupDadosProcessoVinculado.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.groupConsultaProtocolosRealizados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProtocolosRealizados)).BeginInit();
            this.tabConfiguracoes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupConfiguracaoImpressora.SuspendLayout();
            this.groupImpressoraComProblema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uPINCDOCUMENTOSResultBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // controlePartesAdvogadosProtocolo1
            // 
            this.controlePartesAdvogadosProtocolo1.GridExpandida = true;
            this.controlePartesAdvogadosProtocolo1.Location = new System.Drawing.Point(0, 0);
            this.controlePartesAdvogadosProtocolo1.Name = "controlePartesAdvogadosProtocolo1";
            this.controlePartesAdvogadosProtocolo1.Partes = null;
            this.controlePartesAdvogadosProtocolo1.Size = new System.Drawing.Size(289, 300);
            this.controlePartesAdvogadosProtocolo1.TabIndex = 0;
            // 
            // tabControlProtocolo
            // 
            this.tabControlProtocolo.Controls.Add(this.tabCadastro);
            this.tabControlProtocolo.Controls.Add(this.tabConsulta);
            this.tabControlProtocolo.Controls.Add(this.tabConfiguracoes);
            this.tabControlProtocolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlProtocolo.Location = new System.Drawing.Point(0, 33);
            this.tabControlProtocolo.Name = "tabControlProtocolo";
            this.tabControlProtocolo.SelectedIndex = 0;
            this.tabControlProtocolo.Size = new System.Drawing.Size(784, 516);
            this.tabControlProtocolo.TabIndex = 0;
            this.tabControlProtocolo.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.BackColor = System.Drawing.SystemColors.Control;
            this.tabCadastro.Controls.Add(this.gbObs);
            this.tabCadastro.Controls.Add(this.lblMensagemErroProtocoloVinculado);
            this.tabCadastro.Controls.Add(this.panelControles);
            this.tabCadastro.Controls.Add(this.groupDadosDoProtocolo);
            this.tabCadastro.Controls.Add(this.groupDadosProcessoVinculado);
            this.tabCadastro.Controls.Add(this.btnNovo);
            this.tabCadastro.Controls.Add(this.btnImprimir);
            this.tabCadastro.Controls.Add(this.btnProtocolar);
            this.tabCadastro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCadastro.Location = new System.Drawing.Point(4, 22);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(776, 490);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.toolTip1.SetToolTip(this.tabCadastro, "Realize protocolos na comarca selecionada");
            // 
            // gbObs
            // 
            this.gbObs.Controls.Add(this.textObs);
            this.gbObs.Location = new System.Drawing.Point(17, 92);
            this.gbObs.Name = "gbObs";
            this.gbObs.Size = new System.Drawing.Size(750, 83);
            this.gbObs.TabIndex = 104;
            this.gbObs.TabStop = false;
            this.gbObs.Text = "Observação Protocolo";
            this.gbObs.Visible = false;
            // 
            // textObs
            // 
            this.textObs.Location = new System.Drawing.Point(7, 19);
            this.textObs.Multiline = true;
            this.textObs.Name = "textObs";
            this.textObs.Size = new System.Drawing.Size(728, 58);
            this.textObs.TabIndex = 0;
            // 
            // lblMensagemErroProtocoloVinculado
            // 
            this.lblMensagemErroProtocoloVinculado.AutoSize = true;
            this.lblMensagemErroProtocoloVinculado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagemErroProtocoloVinculado.ForeColor = System.Drawing.Color.Maroon;
            this.lblMensagemErroProtocoloVinculado.Location = new System.Drawing.Point(10, 100);
            this.lblMensagemErroProtocoloVinculado.Name = "lblMensagemErroProtocoloVinculado";
            this.lblMensagemErroProtocoloVinculado.Size = new System.Drawing.Size(287, 26);
            this.lblMensagemErroProtocoloVinculado.TabIndex = 101;
            this.lblMensagemErroProtocoloVinculado.Text = "O processo {0} não foi localizado na comarca {1}\r\nConfira os dados informados e tente novamente";
            this.lblMensagemErroProtocoloVinculado.Visible = false;
            // 
            // panelControles
            // 
            this.panelControles.Controls.Add(this.label5);
            this.panelControles.Controls.Add(this.cboDestino);
            this.panelControles.Controls.Add(this.lblTipoProtocolo);
            this.panelControles.Controls.Add(this.ddlCodTipoProtocolo);
            this.panelControles.Controls.Add(this.txtCodTipoProtocolo);
            this.panelControles.Controls.Add(this.txtProcessoVinculado);
            this.panelControles.Controls.Add(this.label1);
            this.panelControles.Controls.Add(this.btnConsultarProcessoVinculado);
            this.panelControles.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControles.Location = new System.Drawing.Point(3, 3);
            this.panelControles.Name = "panelControles";
            this.panelControles.Size = new System.Drawing.Size(770, 83);
            this.panelControles.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(262, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 102;
            this.label5.Text = "Destino:";
            // 
            // cboDestino
            // 
            this.cboDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDestino.FormattingEnabled = true;
            this.cboDestino.Location = new System.Drawing.Point(265, 61);
            this.cboDestino.Name = "cboDestino";
            this.cboDestino.Size = new System.Drawing.Size(499, 21);
            this.cboDestino.TabIndex = 3;
            // 
            // lblTipoProtocolo
            // 
            this.lblTipoProtocolo.AutoSize = true;
            this.lblTipoProtocolo.Location = new System.Drawing.Point(11, 3);
            this.lblTipoProtocolo.Name = "lblTipoProtocolo";
            this.lblTipoProtocolo.Size = new System.Drawing.Size(94, 13);
            this.lblTipoProtocolo.TabIndex = 99;
            this.lblTipoProtocolo.Text = "Tipo de Protocolo:";
            // 
            // ddlCodTipoProtocolo
            // 
            this.ddlCodTipoProtocolo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlCodTipoProtocolo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlCodTipoProtocolo.FormattingEnabled = true;
            this.ddlCodTipoProtocolo.Location = new System.Drawing.Point(54, 19);
            this.ddlCodTipoProtocolo.Name = "ddlCodTipoProtocolo";
            this.ddlCodTipoProtocolo.Size = new System.Drawing.Size(317, 21);
            this.ddlCodTipoProtocolo.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ddlCodTipoProtocolo, "Selecione o tipo do protocolo");
            this.ddlCodTipoProtocolo.Validating += new System.ComponentModel.CancelEventHandler(this.ddlCodTipoProtocolo_Validating);
            // 
            // txtCodTipoProtocolo
            // 
            this.txtCodTipoProtocolo.Location = new System.Drawing.Point(14, 20);
            this.txtCodTipoProtocolo.Name = "txtCodTipoProtocolo";
            this.txtCodTipoProtocolo.Size = new System.Drawing.Size(34, 20);
            this.txtCodTipoProtocolo.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtCodTipoProtocolo, "Informe o código do tipo do protocolo");
            this.txtCodTipoProtocolo.Enter += new System.EventHandler(this.txtCodTipoProtocolo_Enter);
            this.txtCodTipoProtocolo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodTipoProtocolo_Validating);
            // 
            // txtProcessoVinculado
            // 
            this.txtProcessoVinculado.Location = new System.Drawing.Point(14, 62);
            this.txtProcessoVinculado.Name = "txtProcessoVinculado";
            this.txtProcessoVinculado.Size = new System.Drawing.Size(192, 20);
            this.txtProcessoVinculado.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtProcessoVinculado, "Informe, caso necessário, um processo para ser vinculado");
            this.txtProcessoVinculado.Validated += new System.EventHandler(this.txtProcessoVinculado_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Processo vinculado:";
            // 
            // btnConsultarProcessoVinculado
            // 
            this.btnConsultarProcessoVinculado.Image = global::TALNOBEX.Apolo.Desktop.UI.Properties.Resources.Zoom_icon;
            this.btnConsultarProcessoVinculado.Location = new System.Drawing.Point(212, 61);
            this.btnConsultarProcessoVinculado.Name = "btnConsultarProcessoVinculado";
            this.btnConsultarProcessoVinculado.Size = new System.Drawing.Size(31, 21);
            this.btnConsultarProcessoVinculado.TabIndex = 99;
            this.btnConsultarProcessoVinculado.TabStop = false;
            this.btnConsultarProcessoVinculado.Text = "...";
            this.toolTip1.SetToolTip(this.btnConsultarProcessoVinculado, "Busca avançada de processos. Você pode buscar por:\r\n- Protocolo\r\n- Número Único (ou parte do número)\r\n- Nome da Parte (ou parte do nome)\r\n- Nome do Advogado (ou parte do nome)\r\n- Numeração Antiga");
            this.btnConsultarProcessoVinculado.UseVisualStyleBackColor = true;
            this.btnConsultarProcessoVinculado.Click += new System.EventHandler(this.btnConsultarProcessoVinculado_Click);
            // 
            // groupDadosDoProtocolo
            // 
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloTituloComarca);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloDataDeProtocolo);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloTituloDataDeProtocolo);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloTipoDeProtocolo);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloNumeroProtocolo);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloDestino);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloComarca);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloTituloTipoDeProtocolo);
            this.groupDadosDoProtocolo.Controls.Add(this.lblDadosProtocoloTituloProtocolo);
            this.groupDadosDoProtocolo.Controls.Add(this.label3);
            this.groupDadosDoProtocolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDadosDoProtocolo.Location = new System.Drawing.Point(3, 356);
            this.groupDadosDoProtocolo.Name = "groupDadosDoProtocolo";
            this.groupDadosDoProtocolo.Size = new System.Drawing.Size(524, 127);
            this.groupDadosDoProtocolo.TabIndex = 103;
            this.groupDadosDoProtocolo.TabStop = false;
            this.groupDadosDoProtocolo.Text = "Dados do Protocolo";
            this.groupDadosDoProtocolo.Visible = false;
            // 
            // lblDadosProtocoloTituloComarca
            // 
            this.lblDadosProtocoloTituloComarca.AutoSize = true;
            this.lblDadosProtocoloTituloComarca.Location = new System.Drawing.Point(61, 19);
            this.lblDadosProtocoloTituloComarca.Name = "lblDadosProtocoloTituloComarca";
            this.lblDadosProtocoloTituloComarca.Size = new System.Drawing.Size(60, 13);
            this.lblDadosProtocoloTituloComarca.TabIndex = 11;
            this.lblDadosProtocoloTituloComarca.Text = "Comarca:";
            // 
            // lblDadosProtocoloDataDeProtocolo
            // 
            this.lblDadosProtocoloDataDeProtocolo.AutoSize = true;
            this.lblDadosProtocoloDataDeProtocolo.Location = new System.Drawing.Point(127, 73);
            this.lblDadosProtocoloDataDeProtocolo.Name = "lblDadosProtocoloDataDeProtocolo";
            this.lblDadosProtocoloDataDeProtocolo.Size = new System.Drawing.Size(15, 13);
            this.lblDadosProtocoloDataDeProtocolo.TabIndex = 18;
            this.lblDadosProtocoloDataDeProtocolo.Text = "--";
            // 
            // lblDadosProtocoloTituloDataDeProtocolo
            // 
            this.lblDadosProtocoloTituloDataDeProtocolo.AutoSize = true;
            this.lblDadosProtocoloTituloDataDeProtocolo.Location = new System.Drawing.Point(7, 71);
            this.lblDadosProtocoloTituloDataDeProtocolo.Name = "lblDadosProtocoloTituloDataDeProtocolo";
            this.lblDadosProtocoloTituloDataDeProtocolo.Size = new System.Drawing.Size(114, 13);
            this.lblDadosProtocoloTituloDataDeProtocolo.TabIndex = 17;
            this.lblDadosProtocoloTituloDataDeProtocolo.Text = "Data de Protocolo:";
            // 
            // lblDadosProtocoloTipoDeProtocolo
            // 
            this.lblDadosProtocoloTipoDeProtocolo.Location = new System.Drawing.Point(127, 90);
            this.lblDadosProtocoloTipoDeProtocolo.Name = "lblDadosProtocoloTipoDeProtocolo";
            this.lblDadosProtocoloTipoDeProtocolo.Size = new System.Drawing.Size(391, 28);
            this.lblDadosProtocoloTipoDeProtocolo.TabIndex = 16;
            this.lblDadosProtocoloTipoDeProtocolo.Text = "--";
            // 
            // lblDadosProtocoloNumeroProtocolo
            // 
            this.lblDadosProtocoloNumeroProtocolo.AutoSize = true;
            this.lblDadosProtocoloNumeroProtocolo.Location = new System.Drawing.Point(127, 55);
            this.lblDadosProtocoloNumeroProtocolo.Name = "lblDadosProtocoloNumeroProtocolo";
            this.lblDadosProtocoloNumeroProtocolo.Size = new System.Drawing.Size(15, 13);
            this.lblDadosProtocoloNumeroProtocolo.TabIndex = 15;
            this.lblDadosProtocoloNumeroProtocolo.Text = "--";
            // 
            // lblDadosProtocoloDestino
            // 
            this.lblDadosProtocoloDestino.AutoSize = true;
            this.lblDadosProtocoloDestino.Location = new System.Drawing.Point(127, 37);
            this.lblDadosProtocoloDestino.Name = "lblDadosProtocoloDestino";
            this.lblDadosProtocoloDestino.Size = new System.Drawing.Size(15, 13);
            this.lblDadosProtocoloDestino.TabIndex = 19;
            this.lblDadosProtocoloDestino.Text = "--";
            // 
            // lblDadosProtocoloComarca
            // 
            this.lblDadosProtocoloComarca.AutoSize = true;
            this.lblDadosProtocoloComarca.Location = new System.Drawing.Point(127, 19);
            this.lblDadosProtocoloComarca.Name = "lblDadosProtocoloComarca";
            this.lblDadosProtocoloComarca.Size = new System.Drawing.Size(15, 13);
            this.lblDadosProtocoloComarca.TabIndex = 14;
            this.lblDadosProtocoloComarca.Text = "--";
            // 
            // lblDadosProtocoloTituloTipoDeProtocolo
            // 
            this.lblDadosProtocoloTituloTipoDeProtocolo.AutoSize = true;
            this.lblDadosProtocoloTituloTipoDeProtocolo.Location = new System.Drawing.Point(9, 89);
            this.lblDadosProtocoloTituloTipoDeProtocolo.Name = "lblDadosProtocoloTituloTipoDeProtocolo";
            this.lblDadosProtocoloTituloTipoDeProtocolo.Size = new System.Drawing.Size(112, 13);
            this.lblDadosProtocoloTituloTipoDeProtocolo.TabIndex = 13;
            this.lblDadosProtocoloTituloTipoDeProtocolo.Text = "Tipo de Protocolo:";
            // 
            // lblDadosProtocoloTituloProtocolo
            // 
            this.lblDadosProtocoloTituloProtocolo.AutoSize = true;
            this.lblDadosProtocoloTituloProtocolo.Location = new System.Drawing.Point(56, 53);
            this.lblDadosProtocoloTituloProtocolo.Name = "lblDadosProtocoloTituloProtocolo";
            this.lblDadosProtocoloTituloProtocolo.Size = new System.Drawing.Size(65, 13);
            this.lblDadosProtocoloTituloProtocolo.TabIndex = 12;
            this.lblDadosProtocoloTituloProtocolo.Text = "Protocolo:";
            // 
            // label3
            // 
            this.label3.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label3.Location = new System.Drawing.Point(21, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Destino:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupDadosProcessoVinculado
            // 
            this.groupDadosProcessoVinculado.Controls.Add(this.controlePartesAdvogadosProtocolo2);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoComarca);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoLotacao);
            this.groupDadosProcessoVinculado.Controls.Add(this.label2);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoTituloComarca);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoDataEncerrado);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoTituloDataDeEncerramento);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoDataDeProtocolo);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoTituloDataDeProtocolo);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoTipoDoProcesso);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoNumeroUnico);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoProtocolo);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoTituloTipoDoProcesso);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoTituloNumeroUnico);
            this.groupDadosProcessoVinculado.Controls.Add(this.lblDadosProcessoTituloProtocolo);
            this.groupDadosProcessoVinculado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDadosProcessoVinculado.Location = new System.Drawing.Point(3, 89);
            this.groupDadosProcessoVinculado.Name = "groupDadosProcessoVinculado";
            this.groupDadosProcessoVinculado.Size = new System.Drawing.Size(770, 261);
            this.groupDadosProcessoVinculado.TabIndex = 102;
            this.groupDadosProcessoVinculado.TabStop = false;
            this.groupDadosProcessoVinculado.Text = "Dados do Processo";
            this.groupDadosProcessoVinculado.Visible = false;
            // 
            // controlePartesAdvogadosProtocolo2
            // 
            this.controlePartesAdvogadosProtocolo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlePartesAdvogadosProtocolo2.GridExpandida = true;
            this.controlePartesAdvogadosProtocolo2.Location = new System.Drawing.Point(454, 86);
            this.controlePartesAdvogadosProtocolo2.Name = "controlePartesAdvogadosProtocolo2";
            this.controlePartesAdvogadosProtocolo2.Partes = null;
            this.controlePartesAdvogadosProtocolo2.Size = new System.Drawing.Size(295, 175);
            this.controlePartesAdvogadosProtocolo2.TabIndex = 16;
            this.controlePartesAdvogadosProtocolo2.TabStop = false;
            // 
            // lblDadosProcessoComarca
            // 
            this.lblDadosProcessoComarca.AutoSize = true;
            this.lblDadosProcessoComarca.Location = new System.Drawing.Point(102, 18);
            this.lblDadosProcessoComarca.Name = "lblDadosProcessoComarca";
            this.lblDadosProcessoComarca.Size = new System.Drawing.Size(13, 13);
            this.lblDadosProcessoComarca.TabIndex = 14;
            this.lblDadosProcessoComarca.Text = "--";
            // 
            // lblDadosProcessoLotacao
            // 
            this.lblDadosProcessoLotacao.Location = new System.Drawing.Point(102, 36);
            this.lblDadosProcessoLotacao.Name = "lblDadosProcessoLotacao";
            this.lblDadosProcessoLotacao.Size = new System.Drawing.Size(334, 13);
            this.lblDadosProcessoLotacao.TabIndex = 0;
            this.lblDadosProcessoLotacao.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Lotação:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDadosProcessoTituloComarca
            // 
            this.lblDadosProcessoTituloComarca.AutoSize = true;
            this.lblDadosProcessoTituloComarca.Location = new System.Drawing.Point(44, 18);
            this.lblDadosProcessoTituloComarca.Name = "lblDadosProcessoTituloComarca";
            this.lblDadosProcessoTituloComarca.Size = new System.Drawing.Size(52, 13);
            this.lblDadosProcessoTituloComarca.TabIndex = 13;
            this.lblDadosProcessoTituloComarca.Text = "Comarca:";
            // 
            // lblDadosProcessoDataEncerrado
            // 
            this.lblDadosProcessoDataEncerrado.AutoSize = true;
            this.lblDadosProcessoDataEncerrado.Location = new System.Drawing.Point(102, 108);
            this.lblDadosProcessoDataEncerrado.Name = "lblDadosProcessoDataEncerrado";
            this.lblDadosProcessoDataEncerrado.Size = new System.Drawing.Size(13, 13);
            this.lblDadosProcessoDataEncerrado.TabIndex = 12;
            this.lblDadosProcessoDataEncerrado.Text = "--";
            // 
            // lblDadosProcessoTituloDataDeEncerramento
            // 
            this.lblDadosProcessoTituloDataDeEncerramento.AutoSize = true;
            this.lblDadosProcessoTituloDataDeEncerramento.Location = new System.Drawing.Point(37, 108);
            this.lblDadosProcessoTituloDataDeEncerramento.Name = "lblDadosProcessoTituloDataDeEncerramento";
            this.lblDadosProcessoTituloDataDeEncerramento.Size = new System.Drawing.Size(59, 13);
            this.lblDadosProcessoTituloDataDeEncerramento.TabIndex = 11;
            this.lblDadosProcessoTituloDataDeEncerramento.Text = "Encerrado:";
            // 
            // lblDadosProcessoDataDeProtocolo
            // 
            this.lblDadosProcessoDataDeProtocolo.AutoSize = true;
            this.lblDadosProcessoDataDeProtocolo.Location = new System.Drawing.Point(102, 90);
            this.lblDadosProcessoDataDeProtocolo.Name = "lblDadosProcessoDataDeProtocolo";
            this.lblDadosProcessoDataDeProtocolo.Size = new System.Drawing.Size(13, 13);
            this.lblDadosProcessoDataDeProtocolo.TabIndex = 10;
            this.lblDadosProcessoDataDeProtocolo.Text = "--";
            // 
            // lblDadosProcessoTituloDataDeProtocolo
            // 
            this.lblDadosProcessoTituloDataDeProtocolo.AutoSize = true;
            this.lblDadosProcessoTituloDataDeProtocolo.Location = new System.Drawing.Point(0, 90);
            this.lblDadosProcessoTituloDataDeProtocolo.Name = "lblDadosProcessoTituloDataDeProtocolo";
            this.lblDadosProcessoTituloDataDeProtocolo.Size = new System.Drawing.Size(96, 13);
            this.lblDadosProcessoTituloDataDeProtocolo.TabIndex = 9;
            this.lblDadosProcessoTituloDataDeProtocolo.Text = "Data de Protocolo:";
            // 
            // lblDadosProcessoTipoDoProcesso
            // 
            this.lblDadosProcessoTipoDoProcesso.Location = new System.Drawing.Point(102, 126);
            this.lblDadosProcessoTipoDoProcesso.Name = "lblDadosProcessoTipoDoProcesso";
            this.lblDadosProcessoTipoDoProcesso.Size = new System.Drawing.Size(334, 129);
            this.lblDadosProcessoTipoDoProcesso.TabIndex = 8;
            this.lblDadosProcessoTipoDoProcesso.Text = "--";
            // 
            // lblDadosProcessoNumeroUnico
            // 
            this.lblDadosProcessoNumeroUnico.AutoSize = true;
            this.lblDadosProcessoNumeroUnico.Location = new System.Drawing.Point(102, 72);
            this.lblDadosProcessoNumeroUnico.Name = "lblDadosProcessoNumeroUnico";
            this.lblDadosProcessoNumeroUnico.Size = new System.Drawing.Size(13, 13);
            this.lblDadosProcessoNumeroUnico.TabIndex = 7;
            this.lblDadosProcessoNumeroUnico.Text = "--";
            // 
            // lblDadosProcessoProtocolo
            // 
            this.lblDadosProcessoProtocolo.AutoSize = true;
            this.lblDadosProcessoProtocolo.Location = new System.Drawing.Point(102, 54);
            this.lblDadosProcessoProtocolo.Name = "lblDadosProcessoProtocolo";
            this.lblDadosProcessoProtocolo.Size = new System.Drawing.Size(13, 13);
            this.lblDadosProcessoProtocolo.TabIndex = 6;
            this.lblDadosProcessoProtocolo.Text = "--";
            // 
            // lblDadosProcessoTituloTipoDoProcesso
            // 
            this.lblDadosProcessoTituloTipoDoProcesso.AutoSize = true;
            this.lblDadosProcessoTituloTipoDoProcesso.Location = new System.Drawing.Point(3, 126);
            this.lblDadosProcessoTituloTipoDoProcesso.Name = "lblDadosProcessoTituloTipoDoProcesso";
            this.lblDadosProcessoTituloTipoDoProcesso.Size = new System.Drawing.Size(93, 13);
            this.lblDadosProcessoTituloTipoDoProcesso.TabIndex = 2;
            this.lblDadosProcessoTituloTipoDoProcesso.Text = "Tipo do Processo:";
            // 
            // lblDadosProcessoTituloNumeroUnico
            // 
            this.lblDadosProcessoTituloNumeroUnico.AutoSize = true;
            this.lblDadosProcessoTituloNumeroUnico.Location = new System.Drawing.Point(18, 72);
            this.lblDadosProcessoTituloNumeroUnico.Name = "lblDadosProcessoTituloNumeroUnico";
            this.lblDadosProcessoTituloNumeroUnico.Size = new System.Drawing.Size(78, 13);
            this.lblDadosProcessoTituloNumeroUnico.TabIndex = 1;
            this.lblDadosProcessoTituloNumeroUnico.Text = "Número Único:";
            // 
            // lblDadosProcessoTituloProtocolo
            // 
            this.lblDadosProcessoTituloProtocolo.AutoSize = true;
            this.lblDadosProcessoTituloProtocolo.Location = new System.Drawing.Point(41, 54);
            this.lblDadosProcessoTituloProtocolo.Name = "lblDadosProcessoTituloProtocolo";
            this.lblDadosProcessoTituloProtocolo.Size = new System.Drawing.Size(55, 13);
            this.lblDadosProcessoTituloProtocolo.TabIndex = 0;
            this.lblDadosProcessoTituloProtocolo.Text = "Protocolo:";
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovo.Enabled = false;
            this.btnNovo.Location = new System.Drawing.Point(533, 447);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(235, 36);
            this.btnNovo.TabIndex = 3;
            this.btnNovo.Text = "Novo";
            this.toolTip1.SetToolTip(this.btnNovo, "Clique para limpar os campos e realizar um novo protocolo");
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Location = new System.Drawing.Point(533, 405);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(235, 36);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "Imprimir";
            this.toolTip1.SetToolTip(this.btnImprimir, "Clique para imprimir, você pode imprimir mais de uma vez");
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnProtocolar
            // 
            this.btnProtocolar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProtocolar.Enabled = false;
            this.btnProtocolar.Location = new System.Drawing.Point(533, 362);
            this.btnProtocolar.Name = "btnProtocolar";
            this.btnProtocolar.Size = new System.Drawing.Size(235, 37);
            this.btnProtocolar.TabIndex = 1;
            this.btnProtocolar.Text = "Protocolar";
            this.toolTip1.SetToolTip(this.btnProtocolar, "Clique para finalizar o protocolo");
            this.btnProtocolar.UseVisualStyleBackColor = true;
            this.btnProtocolar.Click += new System.EventHandler(this.btnProtocolar_Click);
            // 
            // tabConsulta
            // 
            this.tabConsulta.BackColor = System.Drawing.SystemColors.Control;
            this.tabConsulta.Controls.Add(this.btnAlterar);
            this.tabConsulta.Controls.Add(this.btAnularProcesso);
            this.tabConsulta.Controls.Add(this.btnImprimirProtocoloRealizado);
            this.tabConsulta.Controls.Add(this.groupConsultaProtocolosRealizados);
            this.tabConsulta.Controls.Add(this.dataGridViewProtocolosRealizados);
            this.tabConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabConsulta.Location = new System.Drawing.Point(4, 22);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(776, 490);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.toolTip1.SetToolTip(this.tabConsulta, "Consulte os protocolos realizados na comarca selecionada");
            this.tabConsulta.Enter += new System.EventHandler(this.tabConsulta_Enter);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterar.Location = new System.Drawing.Point(212, 448);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(200, 36);
            this.btnAlterar.TabIndex = 22;
            this.btnAlterar.Text = "Alterar dados Protocolo";
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btAnularProcesso
            // 
            this.btAnularProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnularProcesso.Enabled = false;
            this.btAnularProcesso.Location = new System.Drawing.Point(8, 448);
            this.btAnularProcesso.Name = "btAnularProcesso";
            this.btAnularProcesso.Size = new System.Drawing.Size(200, 36);
            this.btAnularProcesso.TabIndex = 21;
            this.btAnularProcesso.Text = "Anular documento selecionado";
            this.btAnularProcesso.UseVisualStyleBackColor = true;
            this.btAnularProcesso.Click += new System.EventHandler(this.btAnularProcesso_Click);
            // 
            // btnImprimirProtocoloRealizado
            // 
            this.btnImprimirProtocoloRealizado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirProtocoloRealizado.Location = new System.Drawing.Point(575, 448);
            this.btnImprimirProtocoloRealizado.Name = "btnImprimirProtocoloRealizado";
            this.btnImprimirProtocoloRealizado.Size = new System.Drawing.Size(193, 36);
            this.btnImprimirProtocoloRealizado.TabIndex = 1;
            this.btnImprimirProtocoloRealizado.Text = "Imprimir protocolo selecionado";
            this.toolTip1.SetToolTip(this.btnImprimirProtocoloRealizado, "Clique para imprimir, você pode imprimir mais de uma vez");
            this.btnImprimirProtocoloRealizado.UseVisualStyleBackColor = true;
            this.btnImprimirProtocoloRealizado.Click += new System.EventHandler(this.btnImprimirProtocoloRealizado_Click);
            // 
            // groupConsultaProtocolosRealizados
            // 
            this.groupConsultaProtocolosRealizados.Controls.Add(this.ckData);
            this.groupConsultaProtocolosRealizados.Controls.Add(this.txtProtocoloConsulta);
            this.groupConsultaProtocolosRealizados.Controls.Add(this.label4);
            this.groupConsultaProtocolosRealizados.Controls.Add(this.lblDataInicial);
            this.groupConsultaProtocolosRealizados.Controls.Add(this.dateTimePickerDataInicial);
            this.groupConsultaProtocolosRealizados.Controls.Add(this.btnConsultarProtocolosRealizados);
            this.groupConsultaProtocolosRealizados.Controls.Add(this.lblDataFinal);
            this.groupConsultaProtocolosRealizados.Controls.Add(this.dateTimePickerDataFinal);
            this.groupConsultaProtocolosRealizados.Location = new System.Drawing.Point(8, 6);
            this.groupConsultaProtocolosRealizados.Name = "groupConsultaProtocolosRealizados";
            this.groupConsultaProtocolosRealizados.Size = new System.Drawing.Size(760, 45);
            this.groupConsultaProtocolosRealizados.TabIndex = 0;
            this.groupConsultaProtocolosRealizados.TabStop = false;
            this.groupConsultaProtocolosRealizados.Text = "Protocolos realizados na comarca: --";
            // 
            // ckData
            // 
            this.ckData.AutoSize = true;
            this.ckData.Location = new System.Drawing.Point(26, 22);
            this.ckData.Name = "ckData";
            this.ckData.Size = new System.Drawing.Size(81, 17);
            this.ckData.TabIndex = 7;
            this.ckData.Text = "Fitrar Data?";
            this.ckData.UseVisualStyleBackColor = true;
            this.ckData.CheckedChanged += new System.EventHandler(this.ckData_CheckedChanged);
            // 
            // txtProtocoloConsulta
            // 
            this.txtProtocoloConsulta.Location = new System.Drawing.Point(513, 20);
            this.txtProtocoloConsulta.Name = "txtProtocoloConsulta";
            this.txtProtocoloConsulta.Size = new System.Drawing.Size(98, 20);
            this.txtProtocoloConsulta.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtProtocoloConsulta, "Informe o código do tipo do protocolo");
            this.txtProtocoloConsulta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProtocoloConsulta_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(454, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Protocolo:";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.AutoSize = true;
            this.lblDataInicial.Location = new System.Drawing.Point(113, 24);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(63, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Data Inicial:";
            // 
            // dateTimePickerDataInicial
            // 
            this.dateTimePickerDataInicial.Enabled = false;
            this.dateTimePickerDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDataInicial.Location = new System.Drawing.Point(182, 20);
            this.dateTimePickerDataInicial.Name = "dateTimePickerDataInicial";
            this.dateTimePickerDataInicial.Size = new System.Drawing.Size(95, 20);
            this.dateTimePickerDataInicial.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dateTimePickerDataInicial, "Selecione a data inicial da pesquisa");
            this.dateTimePickerDataInicial.Value = new System.DateTime(2015, 7, 28, 13, 38, 50, 0);
            // 
            // btnConsultarProtocolosRealizados
            // 
            this.btnConsultarProtocolosRealizados.Location = new System.Drawing.Point(679, 19);
            this.btnConsultarProtocolosRealizados.Name = "btnConsultarProtocolosRealizados";
            this.btnConsultarProtocolosRealizados.Size = new System.Drawing.Size(75, 23);
            this.btnConsultarProtocolosRealizados.TabIndex = 6;
            this.btnConsultarProtocolosRealizados.Text = "Consultar";
            this.toolTip1.SetToolTip(this.btnConsultarProtocolosRealizados, "Clique para consultar os protocolos que você realizou");
            this.btnConsultarProtocolosRealizados.UseVisualStyleBackColor = true;
            this.btnConsultarProtocolosRealizados.Click += new System.EventHandler(this.btnConsultarProtocolosRealizados_Click);
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.AutoSize = true;
            this.lblDataFinal.Location = new System.Drawing.Point(283, 24);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(58, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Data Final:";
            // 
            // dateTimePickerDataFinal
            // 
            this.dateTimePickerDataFinal.Enabled = false;
            this.dateTimePickerDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDataFinal.Location = new System.Drawing.Point(347, 20);
            this.dateTimePickerDataFinal.Name = "dateTimePickerDataFinal";
            this.dateTimePickerDataFinal.Size = new System.Drawing.Size(95, 20);
            this.dateTimePickerDataFinal.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dateTimePickerDataFinal, "Selecione a data final da pesquisa");
            // 
            // dataGridViewProtocolosRealizados
            // 
            this.dataGridViewProtocolosRealizados.AllowUserToAddRows = false;
            this.dataGridViewProtocolosRealizados.AllowUserToDeleteRows = false;
            this.dataGridViewProtocolosRealizados.AllowUserToResizeColumns = false;
            this.dataGridViewProtocolosRealizados.AllowUserToResizeRows = false;
            this.dataGridViewProtocolosRealizados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProtocolosRealizados.Location = new System.Drawing.Point(8, 57);
            this.dataGridViewProtocolosRealizados.MultiSelect = false;
            this.dataGridViewProtocolosRealizados.Name = "dataGridViewProtocolosRealizados";
            this.dataGridViewProtocolosRealizados.ReadOnly = true;
            this.dataGridViewProtocolosRealizados.RowHeadersVisible = false;
            this.dataGridViewProtocolosRealizados.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewProtocolosRealizados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProtocolosRealizados.Size = new System.Drawing.Size(760, 384);
            this.dataGridViewProtocolosRealizados.TabIndex = 0;
            this.dataGridViewProtocolosRealizados.TabStop = false;
            this.dataGridViewProtocolosRealizados.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewProtocolosRealizados_CellClick);
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.BackColor = System.Drawing.SystemColors.Control;
            this.tabConfiguracoes.Controls.Add(this.groupBox1);
            this.tabConfiguracoes.Controls.Add(this.groupConfiguracaoImpressora);
            this.tabConfiguracoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabConfiguracoes.Location = new System.Drawing.Point(4, 22);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfiguracoes.Size = new System.Drawing.Size(776, 490);
            this.tabConfiguracoes.TabIndex = 2;
            this.tabConfiguracoes.Text = "Configurações";
            this.toolTip1.SetToolTip(this.tabConfiguracoes, "Configure opções de impressão");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(8, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 97);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Protocolo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new System.Drawing.Point(10, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 48);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Processo Eletrônico?";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(11, 21);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(332, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Permitir protocolar documentos vinculados  a processo eletrônico";
            this.toolTip1.SetToolTip(this.checkBox1, "Habilite essa opção caso a impressora esteja indisponível ou defeituosa.\r\nVocê pode imprimir posteriormente utilizando a opção de busca de protocolos realizados na aba de Consulta");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // groupConfiguracaoImpressora
            // 
            this.groupConfiguracaoImpressora.Controls.Add(this.lblDescricaoTipoImpressora);
            this.groupConfiguracaoImpressora.Controls.Add(this.groupImpressoraComProblema);
            this.groupConfiguracaoImpressora.Controls.Add(this.ddlTipoImpressora);
            this.groupConfiguracaoImpressora.Location = new System.Drawing.Point(8, 6);
            this.groupConfiguracaoImpressora.Name = "groupConfiguracaoImpressora";
            this.groupConfiguracaoImpressora.Size = new System.Drawing.Size(760, 59);
            this.groupConfiguracaoImpressora.TabIndex = 0;
            this.groupConfiguracaoImpressora.TabStop = false;
            this.groupConfiguracaoImpressora.Text = "Impressora";
            // 
            // lblDescricaoTipoImpressora
            // 
            this.lblDescricaoTipoImpressora.AutoSize = true;
            this.lblDescricaoTipoImpressora.Location = new System.Drawing.Point(7, 28);
            this.lblDescricaoTipoImpressora.Name = "lblDescricaoTipoImpressora";
            this.lblDescricaoTipoImpressora.Size = new System.Drawing.Size(31, 13);
            this.lblDescricaoTipoImpressora.TabIndex = 3;
            this.lblDescricaoTipoImpressora.Text = "Tipo:";
            // 
            // groupImpressoraComProblema
            // 
            this.groupImpressoraComProblema.Controls.Add(this.chkPermitirProtocolarSemImprimir);
            this.groupImpressoraComProblema.Location = new System.Drawing.Point(325, 8);
            this.groupImpressoraComProblema.Name = "groupImpressoraComProblema";
            this.groupImpressoraComProblema.Size = new System.Drawing.Size(429, 45);
            this.groupImpressoraComProblema.TabIndex = 2;
            this.groupImpressoraComProblema.TabStop = false;
            this.groupImpressoraComProblema.Text = "Impressora com problemas?";
            // 
            // chkPermitirProtocolarSemImprimir
            // 
            this.chkPermitirProtocolarSemImprimir.AutoSize = true;
            this.chkPermitirProtocolarSemImprimir.Location = new System.Drawing.Point(6, 19);
            this.chkPermitirProtocolarSemImprimir.Name = "chkPermitirProtocolarSemImprimir";
            this.chkPermitirProtocolarSemImprimir.Size = new System.Drawing.Size(182, 17);
            this.chkPermitirProtocolarSemImprimir.TabIndex = 0;
            this.chkPermitirProtocolarSemImprimir.Text = "Protocolar sem realizar impressão";
            this.toolTip1.SetToolTip(this.chkPermitirProtocolarSemImprimir, "Habilite essa opção caso a impressora esteja indisponível ou defeituosa.\r\nVocê pode imprimir posteriormente utilizando a opção de busca de protocolos realizados na aba de Consulta");
            this.chkPermitirProtocolarSemImprimir.UseVisualStyleBackColor = true;
            this.chkPermitirProtocolarSemImprimir.CheckedChanged += new System.EventHandler(this.chkPermitirProtocolarSemImprimir_CheckedChanged);
            // 
            // ddlTipoImpressora
            // 
            this.ddlTipoImpressora.FormattingEnabled = true;
            this.ddlTipoImpressora.Location = new System.Drawing.Point(44, 25);
            this.ddlTipoImpressora.Name = "ddlTipoImpressora";
            this.ddlTipoImpressora.Size = new System.Drawing.Size(275, 21);
            this.ddlTipoImpressora.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ddlTipoImpressora, "Selecione qual o tipo de impressão será realizado");
            this.ddlTipoImpressora.SelectionChangeCommitted += new System.EventHandler(this.DdlTipoImpressora_SelectionChangeCommitted);
            // 
            // ddlComarcaParaPeticionar
            // 
            this.ddlComarcaParaPeticionar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlComarcaParaPeticionar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlComarcaParaPeticionar.FormattingEnabled = true;
            this.ddlComarcaParaPeticionar.Location = new System.Drawing.Point(424, 6);
            this.ddlComarcaParaPeticionar.Name = "ddlComarcaParaPeticionar";
            this.ddlComarcaParaPeticionar.Size = new System.Drawing.Size(353, 21);
            this.ddlComarcaParaPeticionar.TabIndex = 102;
            this.ddlComarcaParaPeticionar.TabStop = false;
            this.toolTip1.SetToolTip(this.ddlComarcaParaPeticionar, "Selecione qual comarca será direcionada a petição");
            this.ddlComarcaParaPeticionar.SelectedIndexChanged += new System.EventHandler(this.ddlComarcaParaPeticionar_SelectedIndexChanged);
            // 
            // lblComarcaParaPeticionar
            // 
            this.lblComarcaParaPeticionar.Location = new System.Drawing.Point(0, 9);
            this.lblComarcaParaPeticionar.Name = "lblComarcaParaPeticionar";
            this.lblComarcaParaPeticionar.Size = new System.Drawing.Size(412, 13);
            this.lblComarcaParaPeticionar.TabIndex = 101;
            this.lblComarcaParaPeticionar.Text = "As petições serão direcionadas para a seguinte comarca:";
            this.lblComarcaParaPeticionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUsuarioLogado
            // 
            this.lblUsuarioLogado.Location = new System.Drawing.Point(1, 548);
            this.lblUsuarioLogado.Name = "lblUsuarioLogado";
            this.lblUsuarioLogado.Size = new System.Drawing.Size(418, 13);
            this.lblUsuarioLogado.TabIndex = 103;
            this.lblUsuarioLogado.Text = "--";
            this.lblUsuarioLogado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComarcaAtiva
            // 
            this.lblComarcaAtiva.Location = new System.Drawing.Point(421, 548);
            this.lblComarcaAtiva.Name = "lblComarcaAtiva";
            this.lblComarcaAtiva.Size = new System.Drawing.Size(363, 13);
            this.lblComarcaAtiva.TabIndex = 104;
            this.lblComarcaAtiva.Text = "--";
            this.lblComarcaAtiva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uPINCDOCUMENTOSResultBindingSource
            // 
            this.uPINCDOCUMENTOSResultBindingSource.DataSource = typeof(TALNOBEX.Apolo.Core.Data.UP_INC_DOCUMENTOSResult);
            // 
            // FormProtocolar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lblComarcaAtiva);
            this.Controls.Add(this.lblUsuarioLogado);
            this.Controls.Add(this.ddlComarcaParaPeticionar);
            this.Controls.Add(this.tabControlProtocolo);
            this.Controls.Add(this.lblComarcaParaPeticionar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormProtocolar";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Protocolo Expresso  _ 2011.64.67**";
            this.Load += new System.EventHandler(this.FormProtocolar_Load);
            this.tabControlProtocolo.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.gbObs.ResumeLayout(false);
            this.gbObs.PerformLayout();
            this.panelControles.ResumeLayout(false);
            this.panelControles.PerformLayout();
            this.groupDadosDoProtocolo.ResumeLayout(false);
            this.groupDadosDoProtocolo.PerformLayout();
            this.groupDadosProcessoVinculado.ResumeLayout(false);
            this.groupDadosProcessoVinculado.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.groupConsultaProtocolosRealizados.ResumeLayout(false);
            this.groupConsultaProtocolosRealizados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProtocolosRealizados)).EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupConfiguracaoImpressora.ResumeLayout(false);
            this.groupConfiguracaoImpressora.PerformLayout();
            this.groupImpressoraComProblema.ResumeLayout(false);
            this.groupImpressoraComProblema.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uPINCDOCUMENTOSResultBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso.Controls.ControlePartesAdvogadosProtocolo controlePartesAdvogadosProtocolo1;
        private System.Windows.Forms.TabControl tabControlProtocolo;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.TabPage tabConfiguracoes;
        private System.Windows.Forms.ComboBox ddlCodTipoProtocolo;
        private System.Windows.Forms.Label lblTipoProtocolo;
        private System.Windows.Forms.TextBox txtCodTipoProtocolo;
        private System.Windows.Forms.Button btnConsultarProcessoVinculado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtProcessoVinculado;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnProtocolar;
        private System.Windows.Forms.Label lblMensagemErroProtocoloVinculado;
        private System.Windows.Forms.GroupBox groupDadosProcessoVinculado;
        private System.Windows.Forms.Label lblDadosProcessoTituloProtocolo;
        private System.Windows.Forms.Label lblDadosProcessoTituloTipoDoProcesso;
        private System.Windows.Forms.Label lblDadosProcessoTituloNumeroUnico;
        private System.Windows.Forms.Label lblDadosProcessoTipoDoProcesso;
        private System.Windows.Forms.Label lblDadosProcessoNumeroUnico;
        private System.Windows.Forms.Label lblDadosProcessoProtocolo;
        private System.Windows.Forms.Label lblDadosProcessoDataDeProtocolo;
        private System.Windows.Forms.Label lblDadosProcessoTituloDataDeProtocolo;
        private System.Windows.Forms.GroupBox groupDadosDoProtocolo;
        private System.Windows.Forms.Label lblDadosProtocoloDataDeProtocolo;
        private System.Windows.Forms.Label lblDadosProtocoloTituloDataDeProtocolo;
        private System.Windows.Forms.Label lblDadosProtocoloTipoDeProtocolo;
        private System.Windows.Forms.Label lblDadosProtocoloNumeroProtocolo;
        private System.Windows.Forms.Label lblDadosProtocoloComarca;
        private System.Windows.Forms.Label lblDadosProtocoloTituloTipoDeProtocolo;
        private System.Windows.Forms.Label lblDadosProtocoloTituloProtocolo;
        private System.Windows.Forms.Label lblDadosProtocoloTituloComarca;
        private System.Windows.Forms.Panel panelControles;
        private System.Windows.Forms.DataGridView dataGridViewProtocolosRealizados;
        private System.Windows.Forms.Button btnConsultarProtocolosRealizados;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataFinal;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataInicial;
        private System.Windows.Forms.GroupBox groupConsultaProtocolosRealizados;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.Button btnImprimirProtocoloRealizado;
        private System.Windows.Forms.BindingSource uPINCDOCUMENTOSResultBindingSource;
        private System.Windows.Forms.Label lblDadosProcessoDataEncerrado;
        private System.Windows.Forms.Label lblDadosProcessoTituloDataDeEncerramento;
        private System.Windows.Forms.GroupBox groupConfiguracaoImpressora;
        private System.Windows.Forms.CheckBox chkPermitirProtocolarSemImprimir;
        private System.Windows.Forms.Label lblDescricaoTipoImpressora;
        private System.Windows.Forms.GroupBox groupImpressoraComProblema;
        private System.Windows.Forms.ComboBox ddlTipoImpressora;
        private System.Windows.Forms.ComboBox ddlComarcaParaPeticionar;
        private System.Windows.Forms.Label lblComarcaParaPeticionar;
        private System.Windows.Forms.Label lblDadosProcessoComarca;
        private System.Windows.Forms.Label lblDadosProcessoTituloComarca;
        private System.Windows.Forms.Label lblUsuarioLogado;
        private System.Windows.Forms.Label lblComarcaAtiva;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblDadosProtocoloDestino;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDadosProcessoLotacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btAnularProcesso;
        private System.Windows.Forms.TextBox txtProtocoloConsulta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboDestino;
        private System.Windows.Forms.CheckBox ckData;
        private System.Windows.Forms.GroupBox gbObs;
        private System.Windows.Forms.TextBox textObs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso.Controls.ControlePartesAdvogadosProtocolo controlePartesAdvogadosProtocolo2;
    }
}
