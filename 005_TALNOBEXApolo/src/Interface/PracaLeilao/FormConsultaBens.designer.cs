namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    partial class FormConsultaBens
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labQuantidadeRegistros = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupPorValor = new System.Windows.Forms.GroupBox();
            this.txtValorInicial = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtValorFinal = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cboValor = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipoBem = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textCodigoBem = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSustar = new System.Windows.Forms.Button();
            this.btnDetalhes = new System.Windows.Forms.Button();
            this.btnCadastro = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.Fechar = new System.Windows.Forms.Button();
            this.gridLotes = new System.Windows.Forms.DataGridView();
            this.Cod_Lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idHastaPublicaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroProcessoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoTipoBemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorAvaliacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsBens = new System.Windows.Forms.BindingSource(this.components);
            this.dsHastaPublica = new TALNOBEX.Apolo.Core.Data.DataSetHastaPublica();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.groupPorResultado = new System.Windows.Forms.GroupBox();
            this.cboResultado = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupPorEstadoBem = new System.Windows.Forms.GroupBox();
            this.radioFinalizados = new System.Windows.Forms.RadioButton();
            this.radioNaoFinalizados = new System.Windows.Forms.RadioButton();
            this.radioTodos = new System.Windows.Forms.RadioButton();
            this.groupPorCodigoBem = new System.Windows.Forms.GroupBox();
            this.cboTipoPesquisa = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.groupPorCodigoLote = new System.Windows.Forms.GroupBox();
            this.txtCodigoLote = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupPorTipoBem = new System.Windows.Forms.GroupBox();
            this.hastaPublicaFullTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetHastaPublicaTableAdapters.HastaPublicaFullTableAdapter();
            this.txtLeiloeiro = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupPorLeiloeiro = new System.Windows.Forms.GroupBox();
            this.groupAreaPesquisa = new System.Windows.Forms.GroupBox();
            this.groupPorLotacao = new System.Windows.Forms.GroupBox();
            this.cboLotacao = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupProcesso = new System.Windows.Forms.GroupBox();
            this.groupPorProcesso = new TALNOBEX.Apolo.Lib.Componentes.BuscarProcesso();
            this.labSemRegistro = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCarga = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.groupPorValor.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLotes)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupPorResultado.SuspendLayout();
            this.groupPorEstadoBem.SuspendLayout();
            this.groupPorCodigoBem.SuspendLayout();
            this.groupPorCodigoLote.SuspendLayout();
            this.groupPorTipoBem.SuspendLayout();
            this.groupPorLeiloeiro.SuspendLayout();
            this.groupPorLotacao.SuspendLayout();
            this.groupProcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHastaPublica)).BeginInit();
            this.SuspendLayout();
            // 
            // labQuantidadeRegistros
            // 
            this.labQuantidadeRegistros.Location = new System.Drawing.Point(542, -82);
            this.labQuantidadeRegistros.Name = "labQuantidadeRegistros";
            this.labQuantidadeRegistros.Size = new System.Drawing.Size(151, 23);
            this.labQuantidadeRegistros.TabIndex = 20;
            this.labQuantidadeRegistros.Text = "Nenhum Registro";
            this.labQuantidadeRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 56);
            this.panel3.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(34, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Consulta de Bens";
            // 
            // groupPorValor
            // 
            this.groupPorValor.Controls.Add(this.txtValorInicial);
            this.groupPorValor.Controls.Add(this.textBox2);
            this.groupPorValor.Controls.Add(this.txtValorFinal);
            this.groupPorValor.Controls.Add(this.textBox1);
            this.groupPorValor.Controls.Add(this.cboValor);
            this.groupPorValor.Controls.Add(this.label5);
            this.groupPorValor.Controls.Add(this.label3);
            this.groupPorValor.Controls.Add(this.label1);
            this.groupPorValor.Location = new System.Drawing.Point(894, 70);
            this.groupPorValor.Name = "groupPorValor";
            this.groupPorValor.Size = new System.Drawing.Size(66, 58);
            this.groupPorValor.TabIndex = 24;
            this.groupPorValor.TabStop = false;
            this.groupPorValor.Text = "Pesquisa por Valor do Bem";
            this.groupPorValor.Visible = false;
            // 
            // txtValorInicial
            // 
            this.txtValorInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValorInicial.Location = new System.Drawing.Point(248, 28);
            this.txtValorInicial.Name = "txtValorInicial";
            this.txtValorInicial.Size = new System.Drawing.Size(91, 13);
            this.txtValorInicial.TabIndex = 14;
            this.txtValorInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorInicial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValorInicial_KeyUp);
            this.txtValorInicial.TextChanged += new System.EventHandler(this.txtValorInicial_TextChanged);
            this.txtValorInicial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorInicial_KeyPress);
            this.txtValorInicial.Validating += new System.ComponentModel.CancelEventHandler(this.txtValorInicial_Validating);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBox2.Location = new System.Drawing.Point(222, 24);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(121, 20);
            this.textBox2.TabIndex = 20;
            this.textBox2.Text = "R$";
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // txtValorFinal
            // 
            this.txtValorFinal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValorFinal.Location = new System.Drawing.Point(397, 29);
            this.txtValorFinal.Name = "txtValorFinal";
            this.txtValorFinal.Size = new System.Drawing.Size(91, 13);
            this.txtValorFinal.TabIndex = 16;
            this.txtValorFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFinal.TextChanged += new System.EventHandler(this.txtValorFinal_TextChanged);
            this.txtValorFinal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorFinal_KeyPress);
            this.txtValorFinal.Validating += new System.ComponentModel.CancelEventHandler(this.txtValorFinal_Validating);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBox1.Location = new System.Drawing.Point(371, 25);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(121, 20);
            this.textBox1.TabIndex = 19;
            this.textBox1.Text = "R$";
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // cboValor
            // 
            this.cboValor.DisplayMember = "codigo";
            this.cboValor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboValor.FormattingEnabled = true;
            this.cboValor.Items.AddRange(new object[] {
            "Avaliação",
            "Venda"});
            this.cboValor.Location = new System.Drawing.Point(68, 21);
            this.cboValor.Name = "cboValor";
            this.cboValor.Size = new System.Drawing.Size(112, 21);
            this.cboValor.TabIndex = 18;
            this.cboValor.ValueMember = "codigo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Valor de ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "e";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(184, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Entre ";
            // 
            // cboTipoBem
            // 
            this.cboTipoBem.DisplayMember = "codigo";
            this.cboTipoBem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoBem.FormattingEnabled = true;
            this.cboTipoBem.Location = new System.Drawing.Point(92, 21);
            this.cboTipoBem.Name = "cboTipoBem";
            this.cboTipoBem.Size = new System.Drawing.Size(137, 21);
            this.cboTipoBem.TabIndex = 10;
            this.cboTipoBem.ValueMember = "codigo";
            this.cboTipoBem.SelectedIndexChanged += new System.EventHandler(this.cboTipoBem_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Tipo do Bem:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Codigo:";
            // 
            // textCodigoBem
            // 
            this.textCodigoBem.Location = new System.Drawing.Point(68, 23);
            this.textCodigoBem.Name = "textCodigoBem";
            this.textCodigoBem.Size = new System.Drawing.Size(104, 20);
            this.textCodigoBem.TabIndex = 11;
            this.textCodigoBem.TextChanged += new System.EventHandler(this.textCodigoBem_TextChanged);
            this.textCodigoBem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCodigoBem_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSustar);
            this.panel1.Controls.Add(this.btnDetalhes);
            this.panel1.Controls.Add(this.btnCadastro);
            this.panel1.Controls.Add(this.btnAlterar);
            this.panel1.Location = new System.Drawing.Point(18, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(942, 47);
            this.panel1.TabIndex = 23;
            // 
            // btnSustar
            // 
            this.btnSustar.Location = new System.Drawing.Point(337, 8);
            this.btnSustar.Name = "btnSustar";
            this.btnSustar.Size = new System.Drawing.Size(104, 32);
            this.btnSustar.TabIndex = 4;
            this.btnSustar.Text = "Sustar Bem";
            this.btnSustar.UseVisualStyleBackColor = false;
            this.btnSustar.Visible = false;
            this.btnSustar.Click += new System.EventHandler(this.btnSustar_Click);
            // 
            // btnDetalhes
            // 
            this.btnDetalhes.Location = new System.Drawing.Point(227, 8);
            this.btnDetalhes.Name = "btnDetalhes";
            this.btnDetalhes.Size = new System.Drawing.Size(104, 32);
            this.btnDetalhes.TabIndex = 3;
            this.btnDetalhes.Text = "Detalhes";
            this.btnDetalhes.UseVisualStyleBackColor = false;
            this.btnDetalhes.Click += new System.EventHandler(this.btnDetalhes_Click);
            // 
            // btnCadastro
            // 
            this.btnCadastro.Location = new System.Drawing.Point(7, 8);
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.Size = new System.Drawing.Size(104, 32);
            this.btnCadastro.TabIndex = 2;
            this.btnCadastro.Text = "Novo";
            this.btnCadastro.UseVisualStyleBackColor = false;
            this.btnCadastro.Click += new System.EventHandler(this.btnCadastro_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Location = new System.Drawing.Point(117, 8);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(104, 32);
            this.btnAlterar.TabIndex = 2;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.UseVisualStyleBackColor = false;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // Fechar
            // 
            this.Fechar.Location = new System.Drawing.Point(858, 586);
            this.Fechar.Name = "Fechar";
            this.Fechar.Size = new System.Drawing.Size(104, 32);
            this.Fechar.TabIndex = 22;
            this.Fechar.Text = "Fechar";
            this.Fechar.UseVisualStyleBackColor = false;
            this.Fechar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // gridLotes
            // 
            this.gridLotes.AllowUserToAddRows = false;
            this.gridLotes.AllowUserToDeleteRows = false;
            this.gridLotes.AllowUserToResizeColumns = false;
            this.gridLotes.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridLotes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridLotes.AutoGenerateColumns = false;
            this.gridLotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idHastaPublicaDataGridViewTextBoxColumn,
            this.numeroProcessoDataGridViewTextBoxColumn,
            this.descricaoTipoBemDataGridViewTextBoxColumn,
            this.valorAvaliacaoDataGridViewTextBoxColumn,
            this.resultadoDataGridViewTextBoxColumn,
            this.lotacaoDataGridViewTextBoxColumn,
            this.Cod_Lote});
            this.gridLotes.DataSource = this.bsBens;
            this.gridLotes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridLotes.Location = new System.Drawing.Point(18, 238);
            this.gridLotes.MultiSelect = false;
            this.gridLotes.Name = "gridLotes";
            this.gridLotes.ReadOnly = true;
            this.gridLotes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridLotes.RowHeadersVisible = false;
            this.gridLotes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridLotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLotes.Size = new System.Drawing.Size(942, 306);
            this.gridLotes.TabIndex = 21;
            this.gridLotes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLotes_RowEnter);
            this.gridLotes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridLotes_CellFormatting);
            // 
            // Cod_Lote
            // 
            this.Cod_Lote.DataPropertyName = "Cod_Lote";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Cod_Lote.DefaultCellStyle = dataGridViewCellStyle8;
            this.Cod_Lote.HeaderText = "Lote";
            this.Cod_Lote.Name = "Cod_Lote";
            this.Cod_Lote.ReadOnly = true;
            // 
            // idHastaPublicaDataGridViewTextBoxColumn
            // 
            this.idHastaPublicaDataGridViewTextBoxColumn.DataPropertyName = "IdHastaPublica";
            this.idHastaPublicaDataGridViewTextBoxColumn.HeaderText = "Código";
            this.idHastaPublicaDataGridViewTextBoxColumn.Name = "idHastaPublicaDataGridViewTextBoxColumn";
            this.idHastaPublicaDataGridViewTextBoxColumn.ReadOnly = true;
            this.idHastaPublicaDataGridViewTextBoxColumn.Width = 75;
            // 
            // numeroProcessoDataGridViewTextBoxColumn
            // 
            this.numeroProcessoDataGridViewTextBoxColumn.DataPropertyName = "numeroUnico";
            this.numeroProcessoDataGridViewTextBoxColumn.HeaderText = "Processo";
            this.numeroProcessoDataGridViewTextBoxColumn.Name = "numeroProcessoDataGridViewTextBoxColumn";
            this.numeroProcessoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroProcessoDataGridViewTextBoxColumn.Width = 160;
            // 
            // descricaoTipoBemDataGridViewTextBoxColumn
            // 
            this.descricaoTipoBemDataGridViewTextBoxColumn.DataPropertyName = "DescricaoTipoBem";
            this.descricaoTipoBemDataGridViewTextBoxColumn.HeaderText = "Tipo do Bem";
            this.descricaoTipoBemDataGridViewTextBoxColumn.Name = "descricaoTipoBemDataGridViewTextBoxColumn";
            this.descricaoTipoBemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorAvaliacaoDataGridViewTextBoxColumn
            // 
            this.valorAvaliacaoDataGridViewTextBoxColumn.DataPropertyName = "ValorAvaliacao";
            this.valorAvaliacaoDataGridViewTextBoxColumn.HeaderText = "Valor Avaliado";
            this.valorAvaliacaoDataGridViewTextBoxColumn.Name = "valorAvaliacaoDataGridViewTextBoxColumn";
            this.valorAvaliacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorAvaliacaoDataGridViewTextBoxColumn.Width = 120;
            // 
            // resultadoDataGridViewTextBoxColumn
            // 
            this.resultadoDataGridViewTextBoxColumn.DataPropertyName = "Resultado";
            this.resultadoDataGridViewTextBoxColumn.HeaderText = "Resultado";
            this.resultadoDataGridViewTextBoxColumn.Name = "resultadoDataGridViewTextBoxColumn";
            this.resultadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.resultadoDataGridViewTextBoxColumn.Width = 120;
            // 
            // lotacaoDataGridViewTextBoxColumn
            // 
            this.lotacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.lotacaoDataGridViewTextBoxColumn.DataPropertyName = "Lotacao";
            this.lotacaoDataGridViewTextBoxColumn.HeaderText = "Lotação";
            this.lotacaoDataGridViewTextBoxColumn.Name = "lotacaoDataGridViewTextBoxColumn";
            this.lotacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsBens
            // 
            this.bsBens.DataMember = "HastaPublicaFull";
            this.bsBens.DataSource = this.dsHastaPublica;
            // 
            // dsHastaPublica
            // 
            this.dsHastaPublica.DataSetName = "DataSetHastaPublica";
            this.dsHastaPublica.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(18, 543);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(942, 27);
            this.panel2.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(734, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Nenhum Registro";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupPorResultado
            // 
            this.groupPorResultado.Controls.Add(this.cboResultado);
            this.groupPorResultado.Controls.Add(this.label11);
            this.groupPorResultado.Location = new System.Drawing.Point(295, 126);
            this.groupPorResultado.Name = "groupPorResultado";
            this.groupPorResultado.Size = new System.Drawing.Size(143, 55);
            this.groupPorResultado.TabIndex = 25;
            this.groupPorResultado.TabStop = false;
            this.groupPorResultado.Text = "Pesquisa por Resultado";
            this.groupPorResultado.Visible = false;
            // 
            // cboResultado
            // 
            this.cboResultado.DisplayMember = "codigo";
            this.cboResultado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResultado.FormattingEnabled = true;
            this.cboResultado.Location = new System.Drawing.Point(62, 21);
            this.cboResultado.Name = "cboResultado";
            this.cboResultado.Size = new System.Drawing.Size(246, 21);
            this.cboResultado.TabIndex = 10;
            this.cboResultado.ValueMember = "codigo";
            this.cboResultado.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Codigo:";
            // 
            // groupPorEstadoBem
            // 
            this.groupPorEstadoBem.Controls.Add(this.radioFinalizados);
            this.groupPorEstadoBem.Controls.Add(this.radioNaoFinalizados);
            this.groupPorEstadoBem.Controls.Add(this.radioTodos);
            this.groupPorEstadoBem.Location = new System.Drawing.Point(502, 62);
            this.groupPorEstadoBem.Name = "groupPorEstadoBem";
            this.groupPorEstadoBem.Size = new System.Drawing.Size(67, 58);
            this.groupPorEstadoBem.TabIndex = 26;
            this.groupPorEstadoBem.TabStop = false;
            this.groupPorEstadoBem.Text = "Estado do Bem";
            this.groupPorEstadoBem.Visible = false;
            // 
            // radioFinalizados
            // 
            this.radioFinalizados.AutoSize = true;
            this.radioFinalizados.Location = new System.Drawing.Point(215, 25);
            this.radioFinalizados.Name = "radioFinalizados";
            this.radioFinalizados.Size = new System.Drawing.Size(77, 17);
            this.radioFinalizados.TabIndex = 2;
            this.radioFinalizados.Text = "Finalizados";
            this.radioFinalizados.UseVisualStyleBackColor = true;
            // 
            // radioNaoFinalizados
            // 
            this.radioNaoFinalizados.AutoSize = true;
            this.radioNaoFinalizados.Checked = true;
            this.radioNaoFinalizados.Location = new System.Drawing.Point(96, 25);
            this.radioNaoFinalizados.Name = "radioNaoFinalizados";
            this.radioNaoFinalizados.Size = new System.Drawing.Size(100, 17);
            this.radioNaoFinalizados.TabIndex = 1;
            this.radioNaoFinalizados.TabStop = true;
            this.radioNaoFinalizados.Text = "Não Finalizados";
            this.radioNaoFinalizados.UseVisualStyleBackColor = true;
            // 
            // radioTodos
            // 
            this.radioTodos.AutoSize = true;
            this.radioTodos.Location = new System.Drawing.Point(19, 25);
            this.radioTodos.Name = "radioTodos";
            this.radioTodos.Size = new System.Drawing.Size(55, 17);
            this.radioTodos.TabIndex = 0;
            this.radioTodos.Text = "Todos";
            this.radioTodos.UseVisualStyleBackColor = true;
            // 
            // groupPorCodigoBem
            // 
            this.groupPorCodigoBem.Controls.Add(this.textCodigoBem);
            this.groupPorCodigoBem.Controls.Add(this.label8);
            this.groupPorCodigoBem.Location = new System.Drawing.Point(314, 62);
            this.groupPorCodigoBem.Name = "groupPorCodigoBem";
            this.groupPorCodigoBem.Size = new System.Drawing.Size(87, 58);
            this.groupPorCodigoBem.TabIndex = 27;
            this.groupPorCodigoBem.TabStop = false;
            this.groupPorCodigoBem.Text = "Pesquisa por Codigo do Bem";
            this.groupPorCodigoBem.Visible = false;
            // 
            // cboTipoPesquisa
            // 
            this.cboTipoPesquisa.DisplayMember = "codigo";
            this.cboTipoPesquisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoPesquisa.FormattingEnabled = true;
            this.cboTipoPesquisa.Location = new System.Drawing.Point(117, 80);
            this.cboTipoPesquisa.Name = "cboTipoPesquisa";
            this.cboTipoPesquisa.Size = new System.Drawing.Size(178, 21);
            this.cboTipoPesquisa.TabIndex = 29;
            this.cboTipoPesquisa.ValueMember = "codigo";
            this.cboTipoPesquisa.SelectedIndexChanged += new System.EventHandler(this.cboTipoPesquisa_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Tipo de Pesquisa:";
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Location = new System.Drawing.Point(820, 134);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(120, 32);
            this.btnPesquisa.TabIndex = 30;
            this.btnPesquisa.Text = "Pesquisar";
            this.btnPesquisa.UseVisualStyleBackColor = false;
            this.btnPesquisa.Visible = false;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // groupPorCodigoLote
            // 
            this.groupPorCodigoLote.Controls.Add(this.txtCodigoLote);
            this.groupPorCodigoLote.Controls.Add(this.label12);
            this.groupPorCodigoLote.Location = new System.Drawing.Point(666, 65);
            this.groupPorCodigoLote.Name = "groupPorCodigoLote";
            this.groupPorCodigoLote.Size = new System.Drawing.Size(81, 58);
            this.groupPorCodigoLote.TabIndex = 32;
            this.groupPorCodigoLote.TabStop = false;
            this.groupPorCodigoLote.Text = "Pesquisa por Codigo do Lote";
            this.groupPorCodigoLote.Visible = false;
            // 
            // txtCodigoLote
            // 
            this.txtCodigoLote.Location = new System.Drawing.Point(68, 23);
            this.txtCodigoLote.Name = "txtCodigoLote";
            this.txtCodigoLote.Size = new System.Drawing.Size(104, 20);
            this.txtCodigoLote.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Codigo:";
            // 
            // groupPorTipoBem
            // 
            this.groupPorTipoBem.Controls.Add(this.cboTipoBem);
            this.groupPorTipoBem.Controls.Add(this.label7);
            this.groupPorTipoBem.Location = new System.Drawing.Point(582, 65);
            this.groupPorTipoBem.Name = "groupPorTipoBem";
            this.groupPorTipoBem.Size = new System.Drawing.Size(78, 58);
            this.groupPorTipoBem.TabIndex = 33;
            this.groupPorTipoBem.TabStop = false;
            this.groupPorTipoBem.Text = "Pesquisa por Tipo do Bem";
            this.groupPorTipoBem.Visible = false;
            // 
            // hastaPublicaFullTableAdapter
            // 
            this.hastaPublicaFullTableAdapter.ClearBeforeFill = true;
            // 
            // txtLeiloeiro
            // 
            this.txtLeiloeiro.Location = new System.Drawing.Point(68, 23);
            this.txtLeiloeiro.Name = "txtLeiloeiro";
            this.txtLeiloeiro.Size = new System.Drawing.Size(429, 20);
            this.txtLeiloeiro.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Leiloeiro:";
            // 
            // groupPorLeiloeiro
            // 
            this.groupPorLeiloeiro.Controls.Add(this.txtLeiloeiro);
            this.groupPorLeiloeiro.Controls.Add(this.label9);
            this.groupPorLeiloeiro.Location = new System.Drawing.Point(820, 68);
            this.groupPorLeiloeiro.Name = "groupPorLeiloeiro";
            this.groupPorLeiloeiro.Size = new System.Drawing.Size(68, 55);
            this.groupPorLeiloeiro.TabIndex = 34;
            this.groupPorLeiloeiro.TabStop = false;
            this.groupPorLeiloeiro.Text = "Pesquisa por Leiloeiro";
            this.groupPorLeiloeiro.Visible = false;
            // 
            // groupAreaPesquisa
            // 
            this.groupAreaPesquisa.Location = new System.Drawing.Point(17, 119);
            this.groupAreaPesquisa.Name = "groupAreaPesquisa";
            this.groupAreaPesquisa.Size = new System.Drawing.Size(940, 58);
            this.groupAreaPesquisa.TabIndex = 35;
            this.groupAreaPesquisa.TabStop = false;
            this.groupAreaPesquisa.Text = "Área de Pesquisa";
            // 
            // groupPorLotacao
            // 
            this.groupPorLotacao.Controls.Add(this.cboLotacao);
            this.groupPorLotacao.Controls.Add(this.label6);
            this.groupPorLotacao.Location = new System.Drawing.Point(407, 65);
            this.groupPorLotacao.Name = "groupPorLotacao";
            this.groupPorLotacao.Size = new System.Drawing.Size(89, 55);
            this.groupPorLotacao.TabIndex = 36;
            this.groupPorLotacao.TabStop = false;
            this.groupPorLotacao.Text = "Pesquisa por Lotação";
            this.groupPorLotacao.Visible = false;
            // 
            // cboLotacao
            // 
            this.cboLotacao.DisplayMember = "codigo";
            this.cboLotacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLotacao.FormattingEnabled = true;
            this.cboLotacao.Location = new System.Drawing.Point(71, 21);
            this.cboLotacao.Name = "cboLotacao";
            this.cboLotacao.Size = new System.Drawing.Size(246, 21);
            this.cboLotacao.TabIndex = 10;
            this.cboLotacao.ValueMember = "codigo";
            this.cboLotacao.SelectedIndexChanged += new System.EventHandler(this.cboLotacao_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Lotação:";
            // 
            // groupProcesso
            // 
            this.groupProcesso.Controls.Add(this.groupPorProcesso);
            this.groupProcesso.Location = new System.Drawing.Point(753, 68);
            this.groupProcesso.Name = "groupProcesso";
            this.groupProcesso.Size = new System.Drawing.Size(58, 55);
            this.groupProcesso.TabIndex = 35;
            this.groupProcesso.TabStop = false;
            this.groupProcesso.Text = "Pesquisa por Processo";
            this.groupProcesso.Visible = false;
            // 
            // groupPorProcesso
            // 
            this.groupPorProcesso.Location = new System.Drawing.Point(8, 19);
            this.groupPorProcesso.Name = "groupPorProcesso";
            this.groupPorProcesso.NumeroUnico = null;
            this.groupPorProcesso.Processo = 0;
            this.groupPorProcesso.Size = new System.Drawing.Size(545, 26);
            this.groupPorProcesso.TabIndex = 13;
            this.groupPorProcesso.ProcessoChanged += new System.EventHandler(this.buscarProcesso1_ProcessoChanged);
            // 
            // labSemRegistro
            // 
            this.labSemRegistro.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labSemRegistro.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSemRegistro.Location = new System.Drawing.Point(26, 269);
            this.labSemRegistro.Margin = new System.Windows.Forms.Padding(10);
            this.labSemRegistro.Name = "labSemRegistro";
            this.labSemRegistro.Size = new System.Drawing.Size(923, 263);
            this.labSemRegistro.TabIndex = 39;
            this.labSemRegistro.Text = "Nenhum Registro Encontrado";
            this.labSemRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labSemRegistro.Visible = false;
            // 
            // button1
            // 
            this.button1.Image = global::TALNOBEX.Apolo.Properties.Resources.Riscar;
            this.button1.Location = new System.Drawing.Point(169, 586);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(143, 32);
            this.button1.TabIndex = 38;
            this.button1.Text = "Imprimir Consulta";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnImprimirRelatorio_Click);
            // 
            // btnCarga
            // 
            this.btnCarga.Image = global::TALNOBEX.Apolo.Properties.Resources.TipoLicitacao_16x16;
            this.btnCarga.Location = new System.Drawing.Point(16, 586);
            this.btnCarga.Name = "btnCarga";
            this.btnCarga.Size = new System.Drawing.Size(143, 32);
            this.btnCarga.TabIndex = 37;
            this.btnCarga.Text = "Enviar Para Central";
            this.btnCarga.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCarga.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCarga.UseVisualStyleBackColor = false;
            this.btnCarga.Click += new System.EventHandler(this.btnCarga_Click);
            // 
            // FormConsultaBens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 633);
            this.Controls.Add(this.labSemRegistro);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnPesquisa);
            this.Controls.Add(this.btnCarga);
            this.Controls.Add(this.groupProcesso);
            this.Controls.Add(this.groupPorLotacao);
            this.Controls.Add(this.groupPorEstadoBem);
            this.Controls.Add(this.groupAreaPesquisa);
            this.Controls.Add(this.groupPorLeiloeiro);
            this.Controls.Add(this.groupPorTipoBem);
            this.Controls.Add(this.groupPorCodigoLote);
            this.Controls.Add(this.cboTipoPesquisa);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupPorCodigoBem);
            this.Controls.Add(this.groupPorResultado);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labQuantidadeRegistros);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupPorValor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Fechar);
            this.Controls.Add(this.gridLotes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaBens";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Bens";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupPorValor.ResumeLayout(false);
            this.groupPorValor.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLotes)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupPorResultado.ResumeLayout(false);
            this.groupPorResultado.PerformLayout();
            this.groupPorEstadoBem.ResumeLayout(false);
            this.groupPorEstadoBem.PerformLayout();
            this.groupPorCodigoBem.ResumeLayout(false);
            this.groupPorCodigoBem.PerformLayout();
            this.groupPorCodigoLote.ResumeLayout(false);
            this.groupPorCodigoLote.PerformLayout();
            this.groupPorTipoBem.ResumeLayout(false);
            this.groupPorTipoBem.PerformLayout();
            this.groupPorLeiloeiro.ResumeLayout(false);
            this.groupPorLeiloeiro.PerformLayout();
            this.groupPorLotacao.ResumeLayout(false);
            this.groupPorLotacao.PerformLayout();
            this.groupProcesso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsBens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHastaPublica)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labQuantidadeRegistros;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupPorValor;
        private System.Windows.Forms.ComboBox cboTipoBem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textCodigoBem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDetalhes;
        private System.Windows.Forms.Button btnCadastro;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button Fechar;
        private System.Windows.Forms.DataGridView gridLotes;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private Core.Data.DataSetHastaPublica dsHastaPublica;
        private System.Windows.Forms.BindingSource bsBens;
        private Core.Data.DataSetHastaPublicaTableAdapters.HastaPublicaFullTableAdapter hastaPublicaFullTableAdapter;
        private Lib.Componentes.BuscarProcesso groupPorProcesso;
        private System.Windows.Forms.TextBox txtValorInicial;
        private System.Windows.Forms.TextBox txtValorFinal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboValor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupPorResultado;
        private System.Windows.Forms.ComboBox cboResultado;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupPorEstadoBem;
        private System.Windows.Forms.RadioButton radioFinalizados;
        private System.Windows.Forms.RadioButton radioNaoFinalizados;
        private System.Windows.Forms.RadioButton radioTodos;
        private System.Windows.Forms.GroupBox groupPorCodigoBem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox cboTipoPesquisa;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.GroupBox groupPorCodigoLote;
        private System.Windows.Forms.TextBox txtCodigoLote;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupPorTipoBem;
        private System.Windows.Forms.TextBox txtLeiloeiro;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupPorLeiloeiro;
        private System.Windows.Forms.GroupBox groupAreaPesquisa;
        private System.Windows.Forms.GroupBox groupPorLotacao;
        private System.Windows.Forms.ComboBox cboLotacao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupProcesso;
        private System.Windows.Forms.Button btnSustar;
        private System.Windows.Forms.Button btnCarga;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labSemRegistro;
        private System.Windows.Forms.DataGridViewTextBoxColumn idHastaPublicaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroProcessoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoTipoBemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorAvaliacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cod_Lote;

    }
}
