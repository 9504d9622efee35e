namespace TALNOBEX.Apolo.Interface
{
    partial class Inventario
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inventario));
            this.gridProcessos = new System.Windows.Forms.DataGridView();
            this.Selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroUnico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProtocolo = new System.Windows.Forms.TextBox();
            this.btAdicionarProtocolo = new System.Windows.Forms.Button();
            this.btRelatorio = new System.Windows.Forms.Button();
            this.rbSintetico = new System.Windows.Forms.RadioButton();
            this.rbAnalitico = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbProcedimento = new System.Windows.Forms.RadioButton();
            this.rbPendentesNaLotacao = new System.Windows.Forms.RadioButton();
            this.rbAnaliticoLotacao = new System.Windows.Forms.RadioButton();
            this.lbDescricaoExibicaoGrid = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbPendentes = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbLotacao = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbDescricaoRelatorio = new System.Windows.Forms.TextBox();
            this.grupoPortaria = new System.Windows.Forms.GroupBox();
            this.lbGabinete = new System.Windows.Forms.Label();
            this.cboGabinete = new System.Windows.Forms.ComboBox();
            this.lbPortariaAtual = new System.Windows.Forms.Label();
            this.btCancelarPortaria = new System.Windows.Forms.Button();
            this.lbModo = new System.Windows.Forms.Label();
            this.btSalvarPortaria = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbDataInicio = new System.Windows.Forms.MaskedTextBox();
            this.btEncerrarPortariaAtual = new System.Windows.Forms.Button();
            this.btEditarPortariaAtual = new System.Windows.Forms.Button();
            this.btIncluirNovaPortaria = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbNomePortaria = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbDataInicio = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbPendentesGeral = new System.Windows.Forms.Label();
            this.btRecarregarProcessosPortariaAtual = new System.Windows.Forms.Button();
            this.btExcluirSelecionados = new System.Windows.Forms.Button();
            this.btExibirInconsistentes = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tbDescricaoStatus = new System.Windows.Forms.TextBox();
            this.cbPortaria = new System.Windows.Forms.ComboBox();
            this.lbDataFim = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbPortariaAtual2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridProcessos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grupoPortaria.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridProcessos
            // 
            this.gridProcessos.AllowUserToAddRows = false;
            this.gridProcessos.AllowUserToDeleteRows = false;
            this.gridProcessos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.gridProcessos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridProcessos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridProcessos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProcessos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionar,
            this.Protocolo,
            this.NumeroUnico,
            this.Status});
            this.gridProcessos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridProcessos.Location = new System.Drawing.Point(9, 78);
            this.gridProcessos.MultiSelect = false;
            this.gridProcessos.Name = "gridProcessos";
            this.gridProcessos.RowHeadersVisible = false;
            this.gridProcessos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridProcessos.Size = new System.Drawing.Size(451, 103);
            this.gridProcessos.TabIndex = 2;
            this.gridProcessos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProcessos_CellContentClick);
            this.gridProcessos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridProcessos_CellMouseClick);
            // 
            // Selecionar
            // 
            this.Selecionar.DataPropertyName = "Selecionar";
            this.Selecionar.HeaderText = "";
            this.Selecionar.Name = "Selecionar";
            this.Selecionar.Width = 30;
            // 
            // Protocolo
            // 
            this.Protocolo.DataPropertyName = "Protocolo";
            this.Protocolo.HeaderText = "Protocolo";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            // 
            // NumeroUnico
            // 
            this.NumeroUnico.DataPropertyName = "NumeroUnico";
            this.NumeroUnico.HeaderText = "Número Único";
            this.NumeroUnico.Name = "NumeroUnico";
            this.NumeroUnico.ReadOnly = true;
            this.NumeroUnico.Width = 200;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Protocolo:";
            // 
            // txtProtocolo
            // 
            this.txtProtocolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtProtocolo.Location = new System.Drawing.Point(67, 20);
            this.txtProtocolo.Name = "txtProtocolo";
            this.txtProtocolo.Size = new System.Drawing.Size(133, 20);
            this.txtProtocolo.TabIndex = 73;
            this.txtProtocolo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProtocolo_KeyDown);
            // 
            // btAdicionarProtocolo
            // 
            this.btAdicionarProtocolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btAdicionarProtocolo.Location = new System.Drawing.Point(206, 19);
            this.btAdicionarProtocolo.Name = "btAdicionarProtocolo";
            this.btAdicionarProtocolo.Size = new System.Drawing.Size(64, 22);
            this.btAdicionarProtocolo.TabIndex = 78;
            this.btAdicionarProtocolo.Text = "Inserir";
            this.btAdicionarProtocolo.UseVisualStyleBackColor = true;
            this.btAdicionarProtocolo.Click += new System.EventHandler(this.button1_Click);
            this.btAdicionarProtocolo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btAdicionarProtocolo_KeyDown);
            // 
            // btRelatorio
            // 
            this.btRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btRelatorio.Location = new System.Drawing.Point(290, 11);
            this.btRelatorio.Name = "btRelatorio";
            this.btRelatorio.Size = new System.Drawing.Size(113, 48);
            this.btRelatorio.TabIndex = 83;
            this.btRelatorio.Text = "Gerar relatório";
            this.btRelatorio.UseVisualStyleBackColor = true;
            this.btRelatorio.Click += new System.EventHandler(this.button2_Click);
            // 
            // rbSintetico
            // 
            this.rbSintetico.AutoSize = true;
            this.rbSintetico.Location = new System.Drawing.Point(6, 42);
            this.rbSintetico.Name = "rbSintetico";
            this.rbSintetico.Size = new System.Drawing.Size(92, 17);
            this.rbSintetico.TabIndex = 87;
            this.rbSintetico.TabStop = true;
            this.rbSintetico.Text = "Sintético geral";
            this.rbSintetico.UseVisualStyleBackColor = true;
            this.rbSintetico.CheckedChanged += new System.EventHandler(this.rbSintetico_CheckedChanged);
            // 
            // rbAnalitico
            // 
            this.rbAnalitico.AutoSize = true;
            this.rbAnalitico.Location = new System.Drawing.Point(6, 19);
            this.rbAnalitico.Name = "rbAnalitico";
            this.rbAnalitico.Size = new System.Drawing.Size(93, 17);
            this.rbAnalitico.TabIndex = 86;
            this.rbAnalitico.TabStop = true;
            this.rbAnalitico.Text = "Analítico geral";
            this.rbAnalitico.UseVisualStyleBackColor = true;
            this.rbAnalitico.CheckedChanged += new System.EventHandler(this.rbAnalitico_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbProcedimento);
            this.groupBox2.Controls.Add(this.rbPendentesNaLotacao);
            this.groupBox2.Controls.Add(this.rbAnaliticoLotacao);
            this.groupBox2.Controls.Add(this.rbAnalitico);
            this.groupBox2.Controls.Add(this.rbSintetico);
            this.groupBox2.Controls.Add(this.btRelatorio);
            this.groupBox2.Location = new System.Drawing.Point(51, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(409, 86);
            this.groupBox2.TabIndex = 89;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Relatório da portaria selecionada";
            // 
            // rbProcedimento
            // 
            this.rbProcedimento.AutoSize = true;
            this.rbProcedimento.Location = new System.Drawing.Point(6, 64);
            this.rbProcedimento.Name = "rbProcedimento";
            this.rbProcedimento.Size = new System.Drawing.Size(304, 17);
            this.rbProcedimento.TabIndex = 90;
            this.rbProcedimento.TabStop = true;
            this.rbProcedimento.Text = "Processos em Aberto Agrupados por Tipo de Procedimento";
            this.rbProcedimento.UseVisualStyleBackColor = true;
            this.rbProcedimento.CheckedChanged += new System.EventHandler(this.RbProcedimento_CheckedChanged);
            // 
            // rbPendentesNaLotacao
            // 
            this.rbPendentesNaLotacao.AutoSize = true;
            this.rbPendentesNaLotacao.Location = new System.Drawing.Point(104, 42);
            this.rbPendentesNaLotacao.Name = "rbPendentesNaLotacao";
            this.rbPendentesNaLotacao.Size = new System.Drawing.Size(180, 17);
            this.rbPendentesNaLotacao.TabIndex = 89;
            this.rbPendentesNaLotacao.TabStop = true;
            this.rbPendentesNaLotacao.Text = "Processos pendentes na lotação";
            this.rbPendentesNaLotacao.UseVisualStyleBackColor = true;
            this.rbPendentesNaLotacao.CheckedChanged += new System.EventHandler(this.rbPendentesNaLotacao_CheckedChanged);
            // 
            // rbAnaliticoLotacao
            // 
            this.rbAnaliticoLotacao.AutoSize = true;
            this.rbAnaliticoLotacao.Location = new System.Drawing.Point(104, 19);
            this.rbAnaliticoLotacao.Name = "rbAnaliticoLotacao";
            this.rbAnaliticoLotacao.Size = new System.Drawing.Size(171, 17);
            this.rbAnaliticoLotacao.TabIndex = 88;
            this.rbAnaliticoLotacao.TabStop = true;
            this.rbAnaliticoLotacao.Text = "Analítico por Lotação (externo)";
            this.rbAnaliticoLotacao.UseVisualStyleBackColor = true;
            this.rbAnaliticoLotacao.CheckedChanged += new System.EventHandler(this.rbAnaliticoLotacao_CheckedChanged);
            // 
            // lbDescricaoExibicaoGrid
            // 
            this.lbDescricaoExibicaoGrid.AutoSize = true;
            this.lbDescricaoExibicaoGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbDescricaoExibicaoGrid.Location = new System.Drawing.Point(6, 51);
            this.lbDescricaoExibicaoGrid.Name = "lbDescricaoExibicaoGrid";
            this.lbDescricaoExibicaoGrid.Size = new System.Drawing.Size(205, 13);
            this.lbDescricaoExibicaoGrid.TabIndex = 93;
            this.lbDescricaoExibicaoGrid.Text = "Últimos protocolos inseridos nesta sessão:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(287, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 94;
            this.label3.Text = "Pendentes lotação:";
            // 
            // lbPendentes
            // 
            this.lbPendentes.AutoSize = true;
            this.lbPendentes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPendentes.Location = new System.Drawing.Point(389, 14);
            this.lbPendentes.Name = "lbPendentes";
            this.lbPendentes.Size = new System.Drawing.Size(77, 13);
            this.lbPendentes.TabIndex = 116;
            this.lbPendentes.Text = "lbPendentes";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(57, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 96;
            this.label4.Text = "Lotação:";
            // 
            // lbLotacao
            // 
            this.lbLotacao.AutoSize = true;
            this.lbLotacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLotacao.Location = new System.Drawing.Point(120, 27);
            this.lbLotacao.Name = "lbLotacao";
            this.lbLotacao.Size = new System.Drawing.Size(54, 13);
            this.lbLotacao.TabIndex = 97;
            this.lbLotacao.Text = "lbLotacao";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbDescricaoRelatorio);
            this.groupBox1.Location = new System.Drawing.Point(466, 285);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(338, 227);
            this.groupBox1.TabIndex = 90;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Descrição do Relatório (selecione o tipo ao lado)";
            // 
            // tbDescricaoRelatorio
            // 
            this.tbDescricaoRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbDescricaoRelatorio.Location = new System.Drawing.Point(6, 19);
            this.tbDescricaoRelatorio.Multiline = true;
            this.tbDescricaoRelatorio.Name = "tbDescricaoRelatorio";
            this.tbDescricaoRelatorio.ReadOnly = true;
            this.tbDescricaoRelatorio.Size = new System.Drawing.Size(325, 188);
            this.tbDescricaoRelatorio.TabIndex = 111;
            // 
            // grupoPortaria
            // 
            this.grupoPortaria.Controls.Add(this.lbGabinete);
            this.grupoPortaria.Controls.Add(this.cboGabinete);
            this.grupoPortaria.Controls.Add(this.lbPortariaAtual);
            this.grupoPortaria.Controls.Add(this.btCancelarPortaria);
            this.grupoPortaria.Controls.Add(this.lbModo);
            this.grupoPortaria.Controls.Add(this.btSalvarPortaria);
            this.grupoPortaria.Controls.Add(this.label11);
            this.grupoPortaria.Controls.Add(this.label8);
            this.grupoPortaria.Controls.Add(this.tbDataInicio);
            this.grupoPortaria.Controls.Add(this.btEncerrarPortariaAtual);
            this.grupoPortaria.Controls.Add(this.btEditarPortariaAtual);
            this.grupoPortaria.Controls.Add(this.btIncluirNovaPortaria);
            this.grupoPortaria.Controls.Add(this.label7);
            this.grupoPortaria.Controls.Add(this.tbNomePortaria);
            this.grupoPortaria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grupoPortaria.Location = new System.Drawing.Point(51, 372);
            this.grupoPortaria.Name = "grupoPortaria";
            this.grupoPortaria.Size = new System.Drawing.Size(409, 147);
            this.grupoPortaria.TabIndex = 90;
            this.grupoPortaria.TabStop = false;
            this.grupoPortaria.Text = "Portaria do inventário";
            // 
            // lbGabinete
            // 
            this.lbGabinete.AutoSize = true;
            this.lbGabinete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGabinete.Location = new System.Drawing.Point(6, 96);
            this.lbGabinete.Name = "lbGabinete";
            this.lbGabinete.Size = new System.Drawing.Size(53, 13);
            this.lbGabinete.TabIndex = 111;
            this.lbGabinete.Text = "Gabinete:";
            // 
            // cboGabinete
            // 
            this.cboGabinete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGabinete.FormattingEnabled = true;
            this.cboGabinete.Location = new System.Drawing.Point(63, 92);
            this.cboGabinete.Name = "cboGabinete";
            this.cboGabinete.Size = new System.Drawing.Size(333, 21);
            this.cboGabinete.TabIndex = 110;
            // 
            // lbPortariaAtual
            // 
            this.lbPortariaAtual.AutoSize = true;
            this.lbPortariaAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPortariaAtual.Location = new System.Drawing.Point(84, 16);
            this.lbPortariaAtual.Name = "lbPortariaAtual";
            this.lbPortariaAtual.Size = new System.Drawing.Size(90, 13);
            this.lbPortariaAtual.TabIndex = 109;
            this.lbPortariaAtual.Text = "lbPortariaAtual";
            // 
            // btCancelarPortaria
            // 
            this.btCancelarPortaria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btCancelarPortaria.Location = new System.Drawing.Point(117, 118);
            this.btCancelarPortaria.Name = "btCancelarPortaria";
            this.btCancelarPortaria.Size = new System.Drawing.Size(109, 23);
            this.btCancelarPortaria.TabIndex = 78;
            this.btCancelarPortaria.Text = "Cancelar";
            this.btCancelarPortaria.UseVisualStyleBackColor = true;
            this.btCancelarPortaria.Click += new System.EventHandler(this.btCancelarPortaria_Click);
            // 
            // lbModo
            // 
            this.lbModo.AutoSize = true;
            this.lbModo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModo.Location = new System.Drawing.Point(287, 16);
            this.lbModo.Name = "lbModo";
            this.lbModo.Size = new System.Drawing.Size(48, 13);
            this.lbModo.TabIndex = 106;
            this.lbModo.Text = "lbModo";
            // 
            // btSalvarPortaria
            // 
            this.btSalvarPortaria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btSalvarPortaria.Location = new System.Drawing.Point(9, 118);
            this.btSalvarPortaria.Name = "btSalvarPortaria";
            this.btSalvarPortaria.Size = new System.Drawing.Size(102, 23);
            this.btSalvarPortaria.TabIndex = 77;
            this.btSalvarPortaria.Text = "Salvar";
            this.btSalvarPortaria.UseVisualStyleBackColor = true;
            this.btSalvarPortaria.Click += new System.EventHandler(this.btSalvarPortaria_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 108;
            this.label11.Text = "Portaria Atual:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(248, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 104;
            this.label8.Text = "Data início:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // tbDataInicio
            // 
            this.tbDataInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbDataInicio.Location = new System.Drawing.Point(316, 65);
            this.tbDataInicio.Mask = "00/00/0000";
            this.tbDataInicio.Name = "tbDataInicio";
            this.tbDataInicio.Size = new System.Drawing.Size(80, 20);
            this.tbDataInicio.TabIndex = 76;
            this.tbDataInicio.ValidatingType = typeof(System.DateTime);
            this.tbDataInicio.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.tbDataInicio_MaskInputRejected);
            this.tbDataInicio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDataInicio_KeyPress);
            // 
            // btEncerrarPortariaAtual
            // 
            this.btEncerrarPortariaAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btEncerrarPortariaAtual.Location = new System.Drawing.Point(206, 32);
            this.btEncerrarPortariaAtual.Name = "btEncerrarPortariaAtual";
            this.btEncerrarPortariaAtual.Size = new System.Drawing.Size(104, 23);
            this.btEncerrarPortariaAtual.TabIndex = 74;
            this.btEncerrarPortariaAtual.Text = "Encerrar a atual";
            this.btEncerrarPortariaAtual.UseVisualStyleBackColor = true;
            this.btEncerrarPortariaAtual.Click += new System.EventHandler(this.btEncerrarPortariaAtual_Click);
            // 
            // btEditarPortariaAtual
            // 
            this.btEditarPortariaAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btEditarPortariaAtual.Location = new System.Drawing.Point(114, 32);
            this.btEditarPortariaAtual.Name = "btEditarPortariaAtual";
            this.btEditarPortariaAtual.Size = new System.Drawing.Size(86, 23);
            this.btEditarPortariaAtual.TabIndex = 73;
            this.btEditarPortariaAtual.Text = "Editar a atual";
            this.btEditarPortariaAtual.UseVisualStyleBackColor = true;
            this.btEditarPortariaAtual.Click += new System.EventHandler(this.btEditarPortariaAtual_Click);
            // 
            // btIncluirNovaPortaria
            // 
            this.btIncluirNovaPortaria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btIncluirNovaPortaria.Location = new System.Drawing.Point(9, 32);
            this.btIncluirNovaPortaria.Name = "btIncluirNovaPortaria";
            this.btIncluirNovaPortaria.Size = new System.Drawing.Size(99, 23);
            this.btIncluirNovaPortaria.TabIndex = 72;
            this.btIncluirNovaPortaria.Text = "Incluir nova";
            this.btIncluirNovaPortaria.UseVisualStyleBackColor = true;
            this.btIncluirNovaPortaria.Click += new System.EventHandler(this.btIncluirNovaPortaria_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 76;
            this.label7.Text = "Nome da Portaria:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // tbNomePortaria
            // 
            this.tbNomePortaria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbNomePortaria.Location = new System.Drawing.Point(104, 65);
            this.tbNomePortaria.Name = "tbNomePortaria";
            this.tbNomePortaria.Size = new System.Drawing.Size(138, 20);
            this.tbNomePortaria.TabIndex = 75;
            this.tbNomePortaria.TextChanged += new System.EventHandler(this.tbNomePortaria_TextChanged);
            this.tbNomePortaria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNomePortaria_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 13);
            this.label9.TabIndex = 106;
            this.label9.Text = "Portaria selecionada:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(460, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 107;
            this.label10.Text = "Data início:";
            // 
            // lbDataInicio
            // 
            this.lbDataInicio.AutoSize = true;
            this.lbDataInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataInicio.Location = new System.Drawing.Point(540, 16);
            this.lbDataInicio.Name = "lbDataInicio";
            this.lbDataInicio.Size = new System.Drawing.Size(63, 13);
            this.lbDataInicio.TabIndex = 108;
            this.lbDataInicio.Text = "lbDataInicio";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.lbPendentesGeral);
            this.groupBox5.Controls.Add(this.btRecarregarProcessosPortariaAtual);
            this.groupBox5.Controls.Add(this.btExcluirSelecionados);
            this.groupBox5.Controls.Add(this.btExibirInconsistentes);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.tbDescricaoStatus);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.gridProcessos);
            this.groupBox5.Controls.Add(this.txtProtocolo);
            this.groupBox5.Controls.Add(this.btAdicionarProtocolo);
            this.groupBox5.Controls.Add(this.lbDescricaoExibicaoGrid);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.lbPendentes);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox5.Location = new System.Drawing.Point(51, 92);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(753, 184);
            this.groupBox5.TabIndex = 111;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Inserir Protocolo na portaria selecionada:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(309, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Carga Externa:";
            // 
            // lbPendentesGeral
            // 
            this.lbPendentesGeral.AutoSize = true;
            this.lbPendentesGeral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPendentesGeral.Location = new System.Drawing.Point(389, 31);
            this.lbPendentesGeral.Name = "lbPendentesGeral";
            this.lbPendentesGeral.Size = new System.Drawing.Size(107, 13);
            this.lbPendentesGeral.TabIndex = 115;
            this.lbPendentesGeral.Text = "lbPendentesGeral";
            // 
            // btRecarregarProcessosPortariaAtual
            // 
            this.btRecarregarProcessosPortariaAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btRecarregarProcessosPortariaAtual.Location = new System.Drawing.Point(509, 14);
            this.btRecarregarProcessosPortariaAtual.Name = "btRecarregarProcessosPortariaAtual";
            this.btRecarregarProcessosPortariaAtual.Size = new System.Drawing.Size(237, 22);
            this.btRecarregarProcessosPortariaAtual.TabIndex = 113;
            this.btRecarregarProcessosPortariaAtual.Text = "Atualizar processos pendentes da atual";
            this.btRecarregarProcessosPortariaAtual.UseVisualStyleBackColor = true;
            this.btRecarregarProcessosPortariaAtual.Click += new System.EventHandler(this.btRecarregarProcessosPortariaAtual_Click);
            // 
            // btExcluirSelecionados
            // 
            this.btExcluirSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btExcluirSelecionados.Location = new System.Drawing.Point(509, 70);
            this.btExcluirSelecionados.Name = "btExcluirSelecionados";
            this.btExcluirSelecionados.Size = new System.Drawing.Size(237, 22);
            this.btExcluirSelecionados.TabIndex = 112;
            this.btExcluirSelecionados.Text = "Excluir protocolos selecionados";
            this.btExcluirSelecionados.UseVisualStyleBackColor = true;
            this.btExcluirSelecionados.Click += new System.EventHandler(this.btExcluirSelecionados_Click);
            // 
            // btExibirInconsistentes
            // 
            this.btExibirInconsistentes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btExibirInconsistentes.Location = new System.Drawing.Point(509, 42);
            this.btExibirInconsistentes.Name = "btExibirInconsistentes";
            this.btExibirInconsistentes.Size = new System.Drawing.Size(237, 22);
            this.btExibirInconsistentes.TabIndex = 111;
            this.btExibirInconsistentes.Text = "Exibir incorretos da portaria selecionada";
            this.btExibirInconsistentes.UseVisualStyleBackColor = true;
            this.btExibirInconsistentes.Click += new System.EventHandler(this.btExibirInconsistentes_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8F);
            this.label12.Location = new System.Drawing.Point(466, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 14);
            this.label12.TabIndex = 100;
            this.label12.Text = "Status / Comandos";
            // 
            // tbDescricaoStatus
            // 
            this.tbDescricaoStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbDescricaoStatus.Location = new System.Drawing.Point(466, 112);
            this.tbDescricaoStatus.Multiline = true;
            this.tbDescricaoStatus.Name = "tbDescricaoStatus";
            this.tbDescricaoStatus.ReadOnly = true;
            this.tbDescricaoStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDescricaoStatus.Size = new System.Drawing.Size(280, 69);
            this.tbDescricaoStatus.TabIndex = 110;
            // 
            // cbPortaria
            // 
            this.cbPortaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortaria.FormattingEnabled = true;
            this.cbPortaria.Location = new System.Drawing.Point(139, 13);
            this.cbPortaria.Name = "cbPortaria";
            this.cbPortaria.Size = new System.Drawing.Size(301, 21);
            this.cbPortaria.TabIndex = 96;
            this.cbPortaria.DropDownClosed += new System.EventHandler(this.CbPortaria_DropDownClosed);
            this.cbPortaria.SelectedValueChanged += new System.EventHandler(this.cbPortaria_SelectedValueChanged);
            // 
            // lbDataFim
            // 
            this.lbDataFim.AutoSize = true;
            this.lbDataFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataFim.Location = new System.Drawing.Point(683, 16);
            this.lbDataFim.Name = "lbDataFim";
            this.lbDataFim.Size = new System.Drawing.Size(54, 13);
            this.lbDataFim.TabIndex = 113;
            this.lbDataFim.Text = "lbDataFim";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(619, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 112;
            this.label6.Text = "Data fim:";
            // 
            // lbPortariaAtual2
            // 
            this.lbPortariaAtual2.AutoSize = true;
            this.lbPortariaAtual2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPortariaAtual2.Location = new System.Drawing.Point(605, 27);
            this.lbPortariaAtual2.Name = "lbPortariaAtual2";
            this.lbPortariaAtual2.Size = new System.Drawing.Size(81, 13);
            this.lbPortariaAtual2.TabIndex = 111;
            this.lbPortariaAtual2.Text = "lbPortariaAtual2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(511, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 110;
            this.label5.Text = "Portaria Atual:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.lbDataFim);
            this.groupBox3.Controls.Add(this.lbDataInicio);
            this.groupBox3.Controls.Add(this.cbPortaria);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(51, 43);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(753, 43);
            this.groupBox3.TabIndex = 114;
            this.groupBox3.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1468371246_cross.png");
            this.imageList1.Images.SetKeyName(1, "1468371726_Refresh.png");
            this.imageList1.Images.SetKeyName(2, "1468372471_Update.png");
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(371, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(470, 22);
            this.linkLabel1.TabIndex = 115;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Clique aqui para ver manual de Instruções para utilização";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Inventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lbPortariaAtual2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.grupoPortaria);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbLotacao);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Name = "Inventario";
            this.Size = new System.Drawing.Size(844, 577);
            this.Load += new System.EventHandler(this.Inventario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridProcessos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grupoPortaria.ResumeLayout(false);
            this.grupoPortaria.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridProcessos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProtocolo;
        private System.Windows.Forms.Button btAdicionarProtocolo;
        private System.Windows.Forms.Button btRelatorio;
        private System.Windows.Forms.RadioButton rbSintetico;
        private System.Windows.Forms.RadioButton rbAnalitico;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbDescricaoExibicaoGrid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbPendentes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbLotacao;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grupoPortaria;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox tbDataInicio;
        private System.Windows.Forms.Button btEncerrarPortariaAtual;
        private System.Windows.Forms.Button btEditarPortariaAtual;
        private System.Windows.Forms.Button btIncluirNovaPortaria;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbNomePortaria;
        private System.Windows.Forms.Button btSalvarPortaria;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbModo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbDataInicio;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btCancelarPortaria;
        private System.Windows.Forms.RadioButton rbAnaliticoLotacao;
        private System.Windows.Forms.RadioButton rbPendentesNaLotacao;
        private System.Windows.Forms.ComboBox cbPortaria;
        private System.Windows.Forms.Label lbPortariaAtual;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbDescricaoStatus;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbDescricaoRelatorio;
        private System.Windows.Forms.Button btExibirInconsistentes;
        private System.Windows.Forms.Label lbDataFim;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btExcluirSelecionados;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroUnico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.Label lbPortariaAtual2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btRecarregarProcessosPortariaAtual;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbPendentesGeral;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lbGabinete;
        private System.Windows.Forms.ComboBox cboGabinete;
        private System.Windows.Forms.RadioButton rbProcedimento;
    }


}
