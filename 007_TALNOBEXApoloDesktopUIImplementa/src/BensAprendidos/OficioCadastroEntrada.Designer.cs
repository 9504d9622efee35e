namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    partial class OficioCadastroEntrada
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtDestinatario = new System.Windows.Forms.TextBox();
            this.lblDataRecebimento = new System.Windows.Forms.Label();
            this.dtpDataRecebimento = new System.Windows.Forms.DateTimePicker();
            this.rdbTipoLotacao = new System.Windows.Forms.RadioButton();
            this.rdbTipoOrgao = new System.Windows.Forms.RadioButton();
            this.dtpDataOficio = new System.Windows.Forms.DateTimePicker();
            this.lblDataOficio = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dplOrgao = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumeroOficio = new System.Windows.Forms.TextBox();
            this.gpbBensVinculadosOficio = new System.Windows.Forms.GroupBox();
            this.lblSalvarOficio = new System.Windows.Forms.Label();
            this.dataGridBensOficio = new System.Windows.Forms.DataGridView();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Localizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnImprimir = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnVincularBemExistenteOficio = new System.Windows.Forms.Button();
            this.btnCadastrarBemApreendido = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.errorProviderOficioCadastroEntrada = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnEtiqueta = new System.Windows.Forms.Button();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNrInquerito = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.gpbBensVinculadosOficio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBensOficio)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOficioCadastroEntrada)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExcluir
            // 
            this.btnExcluir.CausesValidation = false;
            this.btnExcluir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExcluir.Location = new System.Drawing.Point(332, 433);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(120, 23);
            this.btnExcluir.TabIndex = 404;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.CausesValidation = false;
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtNrInquerito);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnBuscar);
            this.groupBox2.Controls.Add(this.txtDestinatario);
            this.groupBox2.Controls.Add(this.lblDataRecebimento);
            this.groupBox2.Controls.Add(this.dtpDataRecebimento);
            this.groupBox2.Controls.Add(this.rdbTipoLotacao);
            this.groupBox2.Controls.Add(this.rdbTipoOrgao);
            this.groupBox2.Controls.Add(this.dtpDataOficio);
            this.groupBox2.Controls.Add(this.lblDataOficio);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dplOrgao);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtNumeroOficio);
            this.groupBox2.Location = new System.Drawing.Point(21, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(810, 119);
            this.groupBox2.TabIndex = 405;
            this.groupBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.CausesValidation = false;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(414, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 524;
            this.label6.Text = "Parte";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(669, 81);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(111, 23);
            this.btnBuscar.TabIndex = 523;
            this.btnBuscar.Text = "Buscar Parte";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.Location = new System.Drawing.Point(417, 83);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(246, 20);
            this.txtDestinatario.TabIndex = 522;
            this.txtDestinatario.Tag = "_nomeDestinatario_";
            // 
            // lblDataRecebimento
            // 
            this.lblDataRecebimento.AutoSize = true;
            this.lblDataRecebimento.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataRecebimento.Location = new System.Drawing.Point(599, 19);
            this.lblDataRecebimento.Name = "lblDataRecebimento";
            this.lblDataRecebimento.Size = new System.Drawing.Size(111, 13);
            this.lblDataRecebimento.TabIndex = 125;
            this.lblDataRecebimento.Text = "Data de Recebimento";
            // 
            // dtpDataRecebimento
            // 
            this.dtpDataRecebimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataRecebimento.Location = new System.Drawing.Point(602, 35);
            this.dtpDataRecebimento.MaxDate = new System.DateTime(2017, 10, 9, 0, 0, 0, 0);
            this.dtpDataRecebimento.Name = "dtpDataRecebimento";
            this.dtpDataRecebimento.Size = new System.Drawing.Size(177, 20);
            this.dtpDataRecebimento.TabIndex = 4;
            this.dtpDataRecebimento.Value = new System.DateTime(2017, 10, 9, 0, 0, 0, 0);
            // 
            // rdbTipoLotacao
            // 
            this.rdbTipoLotacao.AutoSize = true;
            this.rdbTipoLotacao.CausesValidation = false;
            this.rdbTipoLotacao.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbTipoLotacao.Location = new System.Drawing.Point(237, 63);
            this.rdbTipoLotacao.Name = "rdbTipoLotacao";
            this.rdbTipoLotacao.Size = new System.Drawing.Size(105, 17);
            this.rdbTipoLotacao.TabIndex = 7;
            this.rdbTipoLotacao.TabStop = true;
            this.rdbTipoLotacao.Text = "Informar Lotação";
            this.rdbTipoLotacao.UseVisualStyleBackColor = true;
            this.rdbTipoLotacao.CheckedChanged += new System.EventHandler(this.rdbTipoLotacao_CheckedChanged);
            // 
            // rdbTipoOrgao
            // 
            this.rdbTipoOrgao.AutoSize = true;
            this.rdbTipoOrgao.CausesValidation = false;
            this.rdbTipoOrgao.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbTipoOrgao.Location = new System.Drawing.Point(21, 63);
            this.rdbTipoOrgao.Name = "rdbTipoOrgao";
            this.rdbTipoOrgao.Size = new System.Drawing.Size(196, 17);
            this.rdbTipoOrgao.TabIndex = 6;
            this.rdbTipoOrgao.TabStop = true;
            this.rdbTipoOrgao.Text = "Informar Órgão Externo ao Judiciário";
            this.rdbTipoOrgao.UseVisualStyleBackColor = true;
            this.rdbTipoOrgao.CheckedChanged += new System.EventHandler(this.rdbTipoOrgao_CheckedChanged);
            // 
            // dtpDataOficio
            // 
            this.dtpDataOficio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataOficio.Location = new System.Drawing.Point(417, 36);
            this.dtpDataOficio.MaxDate = new System.DateTime(2017, 10, 9, 0, 0, 0, 0);
            this.dtpDataOficio.Name = "dtpDataOficio";
            this.dtpDataOficio.Size = new System.Drawing.Size(177, 20);
            this.dtpDataOficio.TabIndex = 3;
            this.dtpDataOficio.Value = new System.DateTime(2017, 10, 9, 0, 0, 0, 0);
            // 
            // lblDataOficio
            // 
            this.lblDataOficio.AutoSize = true;
            this.lblDataOficio.CausesValidation = false;
            this.lblDataOficio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataOficio.Location = new System.Drawing.Point(413, 19);
            this.lblDataOficio.Name = "lblDataOficio";
            this.lblDataOficio.Size = new System.Drawing.Size(77, 13);
            this.lblDataOficio.TabIndex = 101;
            this.lblDataOficio.Text = "Data do Ofício";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.CausesValidation = false;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(9, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 99;
            this.label4.Text = "Destinação";
            // 
            // dplOrgao
            // 
            this.dplOrgao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dplOrgao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dplOrgao.FormattingEnabled = true;
            this.dplOrgao.Location = new System.Drawing.Point(21, 83);
            this.dplOrgao.Name = "dplOrgao";
            this.dplOrgao.Size = new System.Drawing.Size(375, 21);
            this.dplOrgao.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.CausesValidation = false;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(18, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 93;
            this.label1.Text = "Número do Ofício";
            // 
            // txtNumeroOficio
            // 
            this.txtNumeroOficio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroOficio.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroOficio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroOficio.Location = new System.Drawing.Point(21, 36);
            this.txtNumeroOficio.Name = "txtNumeroOficio";
            this.txtNumeroOficio.Size = new System.Drawing.Size(182, 20);
            this.txtNumeroOficio.TabIndex = 1;
            this.txtNumeroOficio.TabStop = false;
            // 
            // gpbBensVinculadosOficio
            // 
            this.gpbBensVinculadosOficio.CausesValidation = false;
            this.gpbBensVinculadosOficio.Controls.Add(this.lblSalvarOficio);
            this.gpbBensVinculadosOficio.Controls.Add(this.dataGridBensOficio);
            this.gpbBensVinculadosOficio.Controls.Add(this.btnVincularBemExistenteOficio);
            this.gpbBensVinculadosOficio.Controls.Add(this.btnCadastrarBemApreendido);
            this.gpbBensVinculadosOficio.Location = new System.Drawing.Point(21, 233);
            this.gpbBensVinculadosOficio.Name = "gpbBensVinculadosOficio";
            this.gpbBensVinculadosOficio.Size = new System.Drawing.Size(810, 182);
            this.gpbBensVinculadosOficio.TabIndex = 407;
            this.gpbBensVinculadosOficio.TabStop = false;
            this.gpbBensVinculadosOficio.Text = "Bens Vinculados ao Ofício";
            // 
            // lblSalvarOficio
            // 
            this.lblSalvarOficio.AutoSize = true;
            this.lblSalvarOficio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalvarOficio.Location = new System.Drawing.Point(269, 101);
            this.lblSalvarOficio.Name = "lblSalvarOficio";
            this.lblSalvarOficio.Size = new System.Drawing.Size(277, 13);
            this.lblSalvarOficio.TabIndex = 51;
            this.lblSalvarOficio.Text = "Salve o Ofício para iniciar a edição do Bens Apreendidos";
            // 
            // dataGridBensOficio
            // 
            this.dataGridBensOficio.AllowUserToAddRows = false;
            this.dataGridBensOficio.AllowUserToDeleteRows = false;
            this.dataGridBensOficio.AllowUserToResizeRows = false;
            this.dataGridBensOficio.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBensOficio.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridBensOficio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridBensOficio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Descricao,
            this.Quantidade,
            this.Localizacao,
            this.btnImprimir});
            this.dataGridBensOficio.Location = new System.Drawing.Point(21, 50);
            this.dataGridBensOficio.MultiSelect = false;
            this.dataGridBensOficio.Name = "dataGridBensOficio";
            this.dataGridBensOficio.ReadOnly = true;
            this.dataGridBensOficio.RowHeadersVisible = false;
            this.dataGridBensOficio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBensOficio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBensOficio.Size = new System.Drawing.Size(768, 117);
            this.dataGridBensOficio.TabIndex = 50;
            this.dataGridBensOficio.DataSourceChanged += new System.EventHandler(this.dataGridBensOficio_DataSourceChanged);
            this.dataGridBensOficio.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBensOficio_CellContentClick);
            this.dataGridBensOficio.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridBensOficio_CellFormatting);
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle2;
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            // 
            // Quantidade
            // 
            this.Quantidade.DataPropertyName = "Quantidade";
            this.Quantidade.HeaderText = "Quantidade";
            this.Quantidade.Name = "Quantidade";
            this.Quantidade.ReadOnly = true;
            // 
            // Localizacao
            // 
            this.Localizacao.DataPropertyName = "Localizacao";
            this.Localizacao.HeaderText = "Localizacao";
            this.Localizacao.Name = "Localizacao";
            this.Localizacao.ReadOnly = true;
            // 
            // btnImprimir
            // 
            this.btnImprimir.HeaderText = "";
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.ReadOnly = true;
            this.btnImprimir.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.btnImprimir.Text = "";
            // 
            // btnVincularBemExistenteOficio
            // 
            this.btnVincularBemExistenteOficio.CausesValidation = false;
            this.btnVincularBemExistenteOficio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVincularBemExistenteOficio.Location = new System.Drawing.Point(152, 21);
            this.btnVincularBemExistenteOficio.Name = "btnVincularBemExistenteOficio";
            this.btnVincularBemExistenteOficio.Size = new System.Drawing.Size(125, 23);
            this.btnVincularBemExistenteOficio.TabIndex = 11;
            this.btnVincularBemExistenteOficio.Text = "Vincular Bem Existente ";
            this.btnVincularBemExistenteOficio.UseVisualStyleBackColor = true;
            this.btnVincularBemExistenteOficio.Visible = false;
            this.btnVincularBemExistenteOficio.Click += new System.EventHandler(this.btnVincularBemExistenteOficio_Click);
            // 
            // btnCadastrarBemApreendido
            // 
            this.btnCadastrarBemApreendido.CausesValidation = false;
            this.btnCadastrarBemApreendido.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCadastrarBemApreendido.Location = new System.Drawing.Point(21, 21);
            this.btnCadastrarBemApreendido.Name = "btnCadastrarBemApreendido";
            this.btnCadastrarBemApreendido.Size = new System.Drawing.Size(125, 23);
            this.btnCadastrarBemApreendido.TabIndex = 12;
            this.btnCadastrarBemApreendido.Text = "Cadastrar Novo Bem";
            this.btnCadastrarBemApreendido.UseVisualStyleBackColor = true;
            this.btnCadastrarBemApreendido.Click += new System.EventHandler(this.btnCadastrarBemApreendido_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.CausesValidation = false;
            this.btnCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancelar.Location = new System.Drawing.Point(458, 433);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(120, 23);
            this.btnCancelar.TabIndex = 403;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.CausesValidation = false;
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.Location = new System.Drawing.Point(21, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(810, 86);
            this.groupBox1.TabIndex = 406;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Observação";
            // 
            // txtDescricao
            // 
            this.txtDescricao.CausesValidation = false;
            this.txtDescricao.Location = new System.Drawing.Point(18, 23);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(768, 50);
            this.txtDescricao.TabIndex = 10;
            // 
            // btnSalvar
            // 
            this.btnSalvar.CausesValidation = false;
            this.btnSalvar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSalvar.Location = new System.Drawing.Point(710, 433);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(120, 23);
            this.btnSalvar.TabIndex = 401;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // errorProviderOficioCadastroEntrada
            // 
            this.errorProviderOficioCadastroEntrada.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderOficioCadastroEntrada.ContainerControl = this;
            // 
            // btnEtiqueta
            // 
            this.btnEtiqueta.CausesValidation = false;
            this.btnEtiqueta.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEtiqueta.Location = new System.Drawing.Point(584, 433);
            this.btnEtiqueta.Name = "btnEtiqueta";
            this.btnEtiqueta.Size = new System.Drawing.Size(120, 23);
            this.btnEtiqueta.TabIndex = 408;
            this.btnEtiqueta.Text = "Imprimir Etiquetas";
            this.btnEtiqueta.UseVisualStyleBackColor = true;
            this.btnEtiqueta.Click += new System.EventHandler(this.btnEtiqueta_Click);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn1.Text = "";
            this.dataGridViewButtonColumn1.Width = 200;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.CausesValidation = false;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(220, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 526;
            this.label2.Text = "Número do Inquerito";
            // 
            // txtNrInquerito
            // 
            this.txtNrInquerito.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNrInquerito.BackColor = System.Drawing.SystemColors.Window;
            this.txtNrInquerito.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNrInquerito.Enabled = false;
            this.txtNrInquerito.Location = new System.Drawing.Point(223, 35);
            this.txtNrInquerito.Name = "txtNrInquerito";
            this.txtNrInquerito.ReadOnly = true;
            this.txtNrInquerito.Size = new System.Drawing.Size(173, 20);
            this.txtNrInquerito.TabIndex = 525;
            this.txtNrInquerito.TabStop = false;
            // 
            // OficioCadastroEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnEtiqueta);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gpbBensVinculadosOficio);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSalvar);
            this.Name = "OficioCadastroEntrada";
            this.Size = new System.Drawing.Size(862, 558);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpbBensVinculadosOficio.ResumeLayout(false);
            this.gpbBensVinculadosOficio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBensOficio)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOficioCadastroEntrada)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblDataRecebimento;
        private System.Windows.Forms.DateTimePicker dtpDataRecebimento;
        private System.Windows.Forms.RadioButton rdbTipoLotacao;
        private System.Windows.Forms.RadioButton rdbTipoOrgao;
        private System.Windows.Forms.DateTimePicker dtpDataOficio;
        private System.Windows.Forms.Label lblDataOficio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox dplOrgao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumeroOficio;
        private System.Windows.Forms.GroupBox gpbBensVinculadosOficio;
        private System.Windows.Forms.Label lblSalvarOficio;
        private System.Windows.Forms.DataGridView dataGridBensOficio;
        private System.Windows.Forms.Button btnVincularBemExistenteOficio;
        private System.Windows.Forms.Button btnCadastrarBemApreendido;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ErrorProvider errorProviderOficioCadastroEntrada;
        private System.Windows.Forms.Button btnEtiqueta;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtDestinatario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Localizacao;
        private System.Windows.Forms.DataGridViewButtonColumn btnImprimir;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNrInquerito;
    }
}
