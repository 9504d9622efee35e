namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    partial class FormGerenciaListagens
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlComarca = new System.Windows.Forms.ComboBox();
            this.ddlLotacao = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioPeriodoHoje = new System.Windows.Forms.RadioButton();
            this.radioPeriodoSelecionado = new System.Windows.Forms.RadioButton();
            this.datePeriodoInicial = new System.Windows.Forms.MaskedTextBox();
            this.datePeriodoFinal = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.gridViewListagens = new System.Windows.Forms.DataGridView();
            this.ColumnSeqCarga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumLotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumQuantidadeProcessos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUrgencia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EditarLinkCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnNovaListagem = new System.Windows.Forms.Button();
            this.btnEnviarSelecionado = new System.Windows.Forms.Button();
            this.cbSomenteCargaComItens = new System.Windows.Forms.CheckBox();
            this.cbSomenteCargasPendentes = new System.Windows.Forms.CheckBox();
            this.lbVersao = new System.Windows.Forms.Label();
            this.txtIdBusca = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboTipo = new System.Windows.Forms.ComboBox();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListagens)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comarca:";
            // 
            // ddlComarca
            // 
            this.ddlComarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlComarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlComarca.FormattingEnabled = true;
            this.ddlComarca.Location = new System.Drawing.Point(91, 22);
            this.ddlComarca.Name = "ddlComarca";
            this.ddlComarca.Size = new System.Drawing.Size(488, 21);
            this.ddlComarca.TabIndex = 1;
            this.ddlComarca.SelectedIndexChanged += new System.EventHandler(this.ddlComarca_SelectedIndexChanged);
            // 
            // ddlLotacao
            // 
            this.ddlLotacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlLotacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLotacao.FormattingEnabled = true;
            this.ddlLotacao.Location = new System.Drawing.Point(91, 49);
            this.ddlLotacao.Name = "ddlLotacao";
            this.ddlLotacao.Size = new System.Drawing.Size(486, 21);
            this.ddlLotacao.TabIndex = 9;
            this.ddlLotacao.DropDownClosed += new System.EventHandler(this.ddlLotacao_DropDownClosed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Lotação:";
            // 
            // radioPeriodoHoje
            // 
            this.radioPeriodoHoje.AutoSize = true;
            this.radioPeriodoHoje.Location = new System.Drawing.Point(13, 22);
            this.radioPeriodoHoje.Name = "radioPeriodoHoje";
            this.radioPeriodoHoje.Size = new System.Drawing.Size(47, 17);
            this.radioPeriodoHoje.TabIndex = 3;
            this.radioPeriodoHoje.Text = "Hoje";
            this.radioPeriodoHoje.UseVisualStyleBackColor = true;
            this.radioPeriodoHoje.CheckedChanged += new System.EventHandler(this.radioPeriodoHoje_CheckedChanged);
            // 
            // radioPeriodoSelecionado
            // 
            this.radioPeriodoSelecionado.AutoSize = true;
            this.radioPeriodoSelecionado.Location = new System.Drawing.Point(61, 22);
            this.radioPeriodoSelecionado.Name = "radioPeriodoSelecionado";
            this.radioPeriodoSelecionado.Size = new System.Drawing.Size(40, 17);
            this.radioPeriodoSelecionado.TabIndex = 4;
            this.radioPeriodoSelecionado.Text = "de ";
            this.radioPeriodoSelecionado.UseVisualStyleBackColor = true;
            this.radioPeriodoSelecionado.CheckedChanged += new System.EventHandler(this.radioPeriodoSelecionado_CheckedChanged);
            // 
            // datePeriodoInicial
            // 
            this.datePeriodoInicial.Location = new System.Drawing.Point(102, 19);
            this.datePeriodoInicial.Mask = "00/00/0000";
            this.datePeriodoInicial.Name = "datePeriodoInicial";
            this.datePeriodoInicial.Size = new System.Drawing.Size(96, 20);
            this.datePeriodoInicial.TabIndex = 5;
            this.datePeriodoInicial.ValidatingType = typeof(System.DateTime);
            this.datePeriodoInicial.Enter += new System.EventHandler(this.datePeriodoInicial_Enter);
            // 
            // datePeriodoFinal
            // 
            this.datePeriodoFinal.Location = new System.Drawing.Point(220, 19);
            this.datePeriodoFinal.Mask = "00/00/0000";
            this.datePeriodoFinal.Name = "datePeriodoFinal";
            this.datePeriodoFinal.Size = new System.Drawing.Size(96, 20);
            this.datePeriodoFinal.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(203, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "a";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPesquisar.Location = new System.Drawing.Point(623, 78);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(91, 22);
            this.btnPesquisar.TabIndex = 14;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // gridViewListagens
            // 
            this.gridViewListagens.AllowUserToAddRows = false;
            this.gridViewListagens.AllowUserToDeleteRows = false;
            this.gridViewListagens.AllowUserToResizeRows = false;
            this.gridViewListagens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewListagens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewListagens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSeqCarga,
            this.ColumLotacao,
            this.ColumQuantidadeProcessos,
            this.ColumnSituacao,
            this.ColData,
            this.ColUrgencia,
            this.EditarLinkCol});
            this.gridViewListagens.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridViewListagens.Location = new System.Drawing.Point(-1, 112);
            this.gridViewListagens.MultiSelect = false;
            this.gridViewListagens.Name = "gridViewListagens";
            this.gridViewListagens.ReadOnly = true;
            this.gridViewListagens.RowHeadersVisible = false;
            this.gridViewListagens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewListagens.Size = new System.Drawing.Size(730, 266);
            this.gridViewListagens.TabIndex = 19;
            this.gridViewListagens.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewListagens_CellContentClick);
            this.gridViewListagens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewListagens_CellDoubleClick);
            this.gridViewListagens.SelectionChanged += new System.EventHandler(this.gridViewListagens_SelectionChanged);
            // 
            // ColumnSeqCarga
            // 
            this.ColumnSeqCarga.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnSeqCarga.DataPropertyName = "SeqCarga";
            this.ColumnSeqCarga.HeaderText = "Seq.";
            this.ColumnSeqCarga.Name = "ColumnSeqCarga";
            this.ColumnSeqCarga.ReadOnly = true;
            this.ColumnSeqCarga.Width = 54;
            // 
            // ColumLotacao
            // 
            this.ColumLotacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumLotacao.DataPropertyName = "LotacaoDestino";
            this.ColumLotacao.HeaderText = "Lotacação Destino";
            this.ColumLotacao.Name = "ColumLotacao";
            this.ColumLotacao.ReadOnly = true;
            // 
            // ColumQuantidadeProcessos
            // 
            this.ColumQuantidadeProcessos.DataPropertyName = "QuantidadeItens";
            this.ColumQuantidadeProcessos.HeaderText = "Quantidade";
            this.ColumQuantidadeProcessos.Name = "ColumQuantidadeProcessos";
            this.ColumQuantidadeProcessos.ReadOnly = true;
            this.ColumQuantidadeProcessos.Width = 130;
            // 
            // ColumnSituacao
            // 
            this.ColumnSituacao.DataPropertyName = "Situacao";
            this.ColumnSituacao.HeaderText = "Situação";
            this.ColumnSituacao.Name = "ColumnSituacao";
            this.ColumnSituacao.ReadOnly = true;
            // 
            // ColData
            // 
            this.ColData.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.ColData.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColData.HeaderText = "Data";
            this.ColData.Name = "ColData";
            this.ColData.ReadOnly = true;
            // 
            // ColUrgencia
            // 
            this.ColUrgencia.DataPropertyName = "Urgente";
            this.ColUrgencia.HeaderText = "Urgente";
            this.ColUrgencia.Name = "ColUrgencia";
            this.ColUrgencia.ReadOnly = true;
            this.ColUrgencia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUrgencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColUrgencia.Width = 50;
            // 
            // EditarLinkCol
            // 
            this.EditarLinkCol.HeaderText = " ";
            this.EditarLinkCol.Name = "EditarLinkCol";
            this.EditarLinkCol.ReadOnly = true;
            this.EditarLinkCol.Text = "Editar";
            this.EditarLinkCol.Width = 50;
            // 
            // btnNovaListagem
            // 
            this.btnNovaListagem.Enabled = false;
            this.btnNovaListagem.Location = new System.Drawing.Point(91, 74);
            this.btnNovaListagem.Name = "btnNovaListagem";
            this.btnNovaListagem.Size = new System.Drawing.Size(140, 34);
            this.btnNovaListagem.TabIndex = 15;
            this.btnNovaListagem.Text = "Criar Listagem\r\n(Selecione uma Lotação)";
            this.btnNovaListagem.UseVisualStyleBackColor = true;
            this.btnNovaListagem.Click += new System.EventHandler(this.btnNovaListagem_Click);
            // 
            // btnEnviarSelecionado
            // 
            this.btnEnviarSelecionado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviarSelecionado.Enabled = false;
            this.btnEnviarSelecionado.Location = new System.Drawing.Point(480, 518);
            this.btnEnviarSelecionado.Name = "btnEnviarSelecionado";
            this.btnEnviarSelecionado.Size = new System.Drawing.Size(140, 34);
            this.btnEnviarSelecionado.TabIndex = 16;
            this.btnEnviarSelecionado.Text = "Enviar Selecionada";
            this.btnEnviarSelecionado.UseVisualStyleBackColor = true;
            this.btnEnviarSelecionado.Click += new System.EventHandler(this.btnEnviarSelecionado_Click);
            // 
            // cbSomenteCargaComItens
            // 
            this.cbSomenteCargaComItens.AutoSize = true;
            this.cbSomenteCargaComItens.Location = new System.Drawing.Point(13, 50);
            this.cbSomenteCargaComItens.Name = "cbSomenteCargaComItens";
            this.cbSomenteCargaComItens.Size = new System.Drawing.Size(153, 17);
            this.cbSomenteCargaComItens.TabIndex = 17;
            this.cbSomenteCargaComItens.Text = "Somente cargas com ítens";
            this.cbSomenteCargaComItens.UseVisualStyleBackColor = true;
            this.cbSomenteCargaComItens.CheckedChanged += new System.EventHandler(this.ch_Changed);
            // 
            // cbSomenteCargasPendentes
            // 
            this.cbSomenteCargasPendentes.AutoSize = true;
            this.cbSomenteCargasPendentes.Location = new System.Drawing.Point(176, 50);
            this.cbSomenteCargasPendentes.Name = "cbSomenteCargasPendentes";
            this.cbSomenteCargasPendentes.Size = new System.Drawing.Size(156, 17);
            this.cbSomenteCargasPendentes.TabIndex = 18;
            this.cbSomenteCargasPendentes.Text = "Somente cargas pendentes";
            this.cbSomenteCargasPendentes.UseVisualStyleBackColor = true;
            this.cbSomenteCargasPendentes.CheckedChanged += new System.EventHandler(this.ch_Changed);
            // 
            // lbVersao
            // 
            this.lbVersao.AutoSize = true;
            this.lbVersao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersao.Location = new System.Drawing.Point(623, 3);
            this.lbVersao.Name = "lbVersao";
            this.lbVersao.Size = new System.Drawing.Size(118, 13);
            this.lbVersao.TabIndex = 64;
            this.lbVersao.Text = "Versão: 2011.64.67**";
            // 
            // txtIdBusca
            // 
            this.txtIdBusca.Location = new System.Drawing.Point(618, 52);
            this.txtIdBusca.Name = "txtIdBusca";
            this.txtIdBusca.Size = new System.Drawing.Size(96, 20);
            this.txtIdBusca.TabIndex = 13;
            this.txtIdBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProtocoloNaCarga_KeyDown);
            this.txtIdBusca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProtocoloNaCarga_KeyUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnFiltrar);
            this.groupBox2.Controls.Add(this.radioPeriodoHoje);
            this.groupBox2.Controls.Add(this.datePeriodoInicial);
            this.groupBox2.Controls.Add(this.radioPeriodoSelecionado);
            this.groupBox2.Controls.Add(this.datePeriodoFinal);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbSomenteCargasPendentes);
            this.groupBox2.Controls.Add(this.cbSomenteCargaComItens);
            this.groupBox2.Location = new System.Drawing.Point(18, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(447, 78);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filtrar Período";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(320, 17);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(72, 23);
            this.btnFiltrar.TabIndex = 28;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboTipo);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.gridViewListagens);
            this.groupBox1.Controls.Add(this.btnPesquisar);
            this.groupBox1.Controls.Add(this.txtIdBusca);
            this.groupBox1.Location = new System.Drawing.Point(12, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(729, 384);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Listas de cargas enviadas por minha lotaçao para a lotação selecionada";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Items.AddRange(new object[] {
            "Protocolo Doc",
            "Código Carga"});
            this.cboTipo.Location = new System.Drawing.Point(498, 52);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(118, 21);
            this.cboTipo.TabIndex = 66;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Enabled = false;
            this.btnFechar.Location = new System.Drawing.Point(626, 518);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(107, 32);
            this.btnFechar.TabIndex = 67;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // FormGerenciaListagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 566);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbVersao);
            this.Controls.Add(this.btnEnviarSelecionado);
            this.Controls.Add(this.btnNovaListagem);
            this.Controls.Add(this.ddlLotacao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ddlComarca);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(770, 605);
            this.Name = "FormGerenciaListagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gerencia de Listagem";
            this.Load += new System.EventHandler(this.FormGerenciaListagens_Load);
            this.Shown += new System.EventHandler(this.FormGerenciaListagens_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListagens)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddlComarca;
        private System.Windows.Forms.ComboBox ddlLotacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioPeriodoHoje;
        private System.Windows.Forms.RadioButton radioPeriodoSelecionado;
        private System.Windows.Forms.MaskedTextBox datePeriodoInicial;
        private System.Windows.Forms.MaskedTextBox datePeriodoFinal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView gridViewListagens;
        private System.Windows.Forms.Button btnNovaListagem;
        private System.Windows.Forms.Button btnEnviarSelecionado;
        private System.Windows.Forms.CheckBox cbSomenteCargaComItens;
        private System.Windows.Forms.CheckBox cbSomenteCargasPendentes;
        private System.Windows.Forms.Label lbVersao;
        private System.Windows.Forms.DataGridViewLinkColumn EditarLinkCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColUrgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumQuantidadeProcessos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumLotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSeqCarga;
        private System.Windows.Forms.TextBox txtIdBusca;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboTipo;
        private System.Windows.Forms.Button btnFechar;
    }
}
