namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    partial class FormControleLeilao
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.grupoPreparar = new System.Windows.Forms.GroupBox();
            this.txtParcelas = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIncremento = new System.Windows.Forms.TextBox();
            this.btnIniciarLeilao = new System.Windows.Forms.Button();
            this.txtIncrementoBase = new System.Windows.Forms.TextBox();
            this.grupoLote = new System.Windows.Forms.GroupBox();
            this.cboLeiloeiro = new System.Windows.Forms.ComboBox();
            this.gridLote = new System.Windows.Forms.DataGridView();
            this.codloteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datainclusaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeLoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorAvaliacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.leiloeiroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsHastaPublica = new System.Windows.Forms.BindingSource(this.components);
            this.dsHastaPublica = new TALNOBEX.Apolo.Core.Data.DataSetHastaPublica();
            this.label6 = new System.Windows.Forms.Label();
            this.txtValorMinimo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValorParcela = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnIniciarSistema = new System.Windows.Forms.Button();
            this.btnFinalizarSistema = new System.Windows.Forms.Button();
            this.hastaPublicaLoteListaTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetHastaPublicaTableAdapters.HastaPublicaLoteListaTableAdapter();
            this.panel3.SuspendLayout();
            this.grupoPreparar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelas)).BeginInit();
            this.grupoLote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHastaPublica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHastaPublica)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(747, 56);
            this.panel3.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(34, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(206, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Controle de Praça/Leilão";
            // 
            // grupoPreparar
            // 
            this.grupoPreparar.Controls.Add(this.label6);
            this.grupoPreparar.Controls.Add(this.txtValorMinimo);
            this.grupoPreparar.Controls.Add(this.label5);
            this.grupoPreparar.Controls.Add(this.txtValorParcela);
            this.grupoPreparar.Controls.Add(this.label4);
            this.grupoPreparar.Controls.Add(this.txtParcelas);
            this.grupoPreparar.Controls.Add(this.label1);
            this.grupoPreparar.Controls.Add(this.txtIncremento);
            this.grupoPreparar.Controls.Add(this.btnIniciarLeilao);
            this.grupoPreparar.Controls.Add(this.txtIncrementoBase);
            this.grupoPreparar.Enabled = false;
            this.grupoPreparar.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.grupoPreparar.Location = new System.Drawing.Point(12, 493);
            this.grupoPreparar.Name = "grupoPreparar";
            this.grupoPreparar.Size = new System.Drawing.Size(713, 118);
            this.grupoPreparar.TabIndex = 27;
            this.grupoPreparar.TabStop = false;
            this.grupoPreparar.Text = "Preparar Leilão";
            // 
            // txtParcelas
            // 
            this.txtParcelas.Location = new System.Drawing.Point(207, 33);
            this.txtParcelas.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtParcelas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Size = new System.Drawing.Size(34, 20);
            this.txtParcelas.TabIndex = 31;
            this.txtParcelas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtParcelas.ValueChanged += new System.EventHandler(this.txtParcelas_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Valor do Incremento";
            // 
            // txtIncremento
            // 
            this.txtIncremento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIncremento.Location = new System.Drawing.Point(232, 73);
            this.txtIncremento.Name = "txtIncremento";
            this.txtIncremento.Size = new System.Drawing.Size(110, 13);
            this.txtIncremento.TabIndex = 1;
            this.txtIncremento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIncremento.Leave += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // btnIniciarLeilao
            // 
            this.btnIniciarLeilao.Location = new System.Drawing.Point(574, 80);
            this.btnIniciarLeilao.Name = "btnIniciarLeilao";
            this.btnIniciarLeilao.Size = new System.Drawing.Size(127, 32);
            this.btnIniciarLeilao.TabIndex = 2;
            this.btnIniciarLeilao.Text = "Iniciar Hasta Pública";
            this.btnIniciarLeilao.UseVisualStyleBackColor = false;
            this.btnIniciarLeilao.Click += new System.EventHandler(this.btnIniciarLeilao_Click);
            // 
            // txtIncrementoBase
            // 
            this.txtIncrementoBase.Location = new System.Drawing.Point(207, 69);
            this.txtIncrementoBase.Name = "txtIncrementoBase";
            this.txtIncrementoBase.Size = new System.Drawing.Size(139, 20);
            this.txtIncrementoBase.TabIndex = 0;
            this.txtIncrementoBase.Text = "R$";
            this.txtIncrementoBase.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // grupoLote
            // 
            this.grupoLote.Controls.Add(this.label7);
            this.grupoLote.Controls.Add(this.cboLeiloeiro);
            this.grupoLote.Controls.Add(this.gridLote);
            this.grupoLote.Enabled = false;
            this.grupoLote.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.grupoLote.Location = new System.Drawing.Point(12, 169);
            this.grupoLote.Name = "grupoLote";
            this.grupoLote.Size = new System.Drawing.Size(713, 315);
            this.grupoLote.TabIndex = 30;
            this.grupoLote.TabStop = false;
            this.grupoLote.Text = "Lote";
            // 
            // cboLeiloeiro
            // 
            this.cboLeiloeiro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLeiloeiro.FormattingEnabled = true;
            this.cboLeiloeiro.Location = new System.Drawing.Point(111, 27);
            this.cboLeiloeiro.Name = "cboLeiloeiro";
            this.cboLeiloeiro.Size = new System.Drawing.Size(152, 21);
            this.cboLeiloeiro.TabIndex = 1;
            this.cboLeiloeiro.SelectedIndexChanged += new System.EventHandler(this.cboLeiloeiro_SelectedIndexChanged);
            // 
            // gridLote
            // 
            this.gridLote.AllowUserToAddRows = false;
            this.gridLote.AllowUserToDeleteRows = false;
            this.gridLote.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridLote.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridLote.AutoGenerateColumns = false;
            this.gridLote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridLote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codloteDataGridViewTextBoxColumn,
            this.datainclusaoDataGridViewTextBoxColumn,
            this.quantidadeLoteDataGridViewTextBoxColumn,
            this.valorAvaliacaoDataGridViewTextBoxColumn,
            this.leiloeiroDataGridViewTextBoxColumn});
            this.gridLote.DataSource = this.bsHastaPublica;
            this.gridLote.Location = new System.Drawing.Point(10, 62);
            this.gridLote.MultiSelect = false;
            this.gridLote.Name = "gridLote";
            this.gridLote.RowHeadersVisible = false;
            this.gridLote.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridLote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLote.Size = new System.Drawing.Size(691, 240);
            this.gridLote.TabIndex = 0;
            this.gridLote.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLote_RowEnter);
            this.gridLote.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridLote_CellFormatting);
            // 
            // codloteDataGridViewTextBoxColumn
            // 
            this.codloteDataGridViewTextBoxColumn.DataPropertyName = "cod_lote";
            this.codloteDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codloteDataGridViewTextBoxColumn.Name = "codloteDataGridViewTextBoxColumn";
            this.codloteDataGridViewTextBoxColumn.ReadOnly = true;
            this.codloteDataGridViewTextBoxColumn.Width = 70;
            // 
            // datainclusaoDataGridViewTextBoxColumn
            // 
            this.datainclusaoDataGridViewTextBoxColumn.DataPropertyName = "data_inclusao";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.datainclusaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.datainclusaoDataGridViewTextBoxColumn.HeaderText = "Data de Cadastro";
            this.datainclusaoDataGridViewTextBoxColumn.Name = "datainclusaoDataGridViewTextBoxColumn";
            this.datainclusaoDataGridViewTextBoxColumn.Width = 130;
            // 
            // quantidadeLoteDataGridViewTextBoxColumn
            // 
            this.quantidadeLoteDataGridViewTextBoxColumn.DataPropertyName = "QuantidadeLote";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantidadeLoteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.quantidadeLoteDataGridViewTextBoxColumn.HeaderText = "Nº. de Bens";
            this.quantidadeLoteDataGridViewTextBoxColumn.Name = "quantidadeLoteDataGridViewTextBoxColumn";
            this.quantidadeLoteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorAvaliacaoDataGridViewTextBoxColumn
            // 
            this.valorAvaliacaoDataGridViewTextBoxColumn.DataPropertyName = "ValorAvaliacao";
            this.valorAvaliacaoDataGridViewTextBoxColumn.HeaderText = "Valor Total";
            this.valorAvaliacaoDataGridViewTextBoxColumn.Name = "valorAvaliacaoDataGridViewTextBoxColumn";
            this.valorAvaliacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorAvaliacaoDataGridViewTextBoxColumn.Width = 130;
            // 
            // leiloeiroDataGridViewTextBoxColumn
            // 
            this.leiloeiroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.leiloeiroDataGridViewTextBoxColumn.DataPropertyName = "Leiloeiro";
            this.leiloeiroDataGridViewTextBoxColumn.HeaderText = "Leiloeiro";
            this.leiloeiroDataGridViewTextBoxColumn.Name = "leiloeiroDataGridViewTextBoxColumn";
            // 
            // bsHastaPublica
            // 
            this.bsHastaPublica.DataMember = "HastaPublicaLoteLista";
            this.bsHastaPublica.DataSource = this.dsHastaPublica;
            // 
            // dsHastaPublica
            // 
            this.dsHastaPublica.DataSetName = "DataSetHastaPublica";
            this.dsHastaPublica.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(475, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "Valor da Parcela";
            // 
            // txtValorMinimo
            // 
            this.txtValorMinimo.Location = new System.Drawing.Point(566, 18);
            this.txtValorMinimo.Name = "txtValorMinimo";
            this.txtValorMinimo.ReadOnly = true;
            this.txtValorMinimo.Size = new System.Drawing.Size(135, 20);
            this.txtValorMinimo.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(475, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "Valor Minimo";
            // 
            // txtValorParcela
            // 
            this.txtValorParcela.Location = new System.Drawing.Point(566, 48);
            this.txtValorParcela.Name = "txtValorParcela";
            this.txtValorParcela.ReadOnly = true;
            this.txtValorParcela.Size = new System.Drawing.Size(135, 20);
            this.txtValorParcela.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Quantidade de Parcelas";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Filtrar por Leiloeiro";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnIniciarSistema);
            this.groupBox3.Controls.Add(this.btnFinalizarSistema);
            this.groupBox3.Location = new System.Drawing.Point(13, 62);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(712, 100);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sistema";
            // 
            // btnIniciarSistema
            // 
            this.btnIniciarSistema.Location = new System.Drawing.Point(110, 33);
            this.btnIniciarSistema.Name = "btnIniciarSistema";
            this.btnIniciarSistema.Size = new System.Drawing.Size(156, 40);
            this.btnIniciarSistema.TabIndex = 0;
            this.btnIniciarSistema.Text = "Iniciar Sistema";
            this.btnIniciarSistema.UseVisualStyleBackColor = false;
            this.btnIniciarSistema.Click += new System.EventHandler(this.btnIniciarSistema_Click);
            // 
            // btnFinalizarSistema
            // 
            this.btnFinalizarSistema.Enabled = false;
            this.btnFinalizarSistema.Location = new System.Drawing.Point(435, 33);
            this.btnFinalizarSistema.Name = "btnFinalizarSistema";
            this.btnFinalizarSistema.Size = new System.Drawing.Size(156, 40);
            this.btnFinalizarSistema.TabIndex = 0;
            this.btnFinalizarSistema.Text = "Encerrar Sistema";
            this.btnFinalizarSistema.UseVisualStyleBackColor = false;
            this.btnFinalizarSistema.Click += new System.EventHandler(this.btnFinalizarSistema_Click);
            // 
            // hastaPublicaLoteListaTableAdapter
            // 
            this.hastaPublicaLoteListaTableAdapter.ClearBeforeFill = true;
            // 
            // FormControleLeilao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 621);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grupoLote);
            this.Controls.Add(this.grupoPreparar);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormControleLeilao";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controle de Praça/Leilão";
            this.Load += new System.EventHandler(this.FormControleLeilao_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grupoPreparar.ResumeLayout(false);
            this.grupoPreparar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelas)).EndInit();
            this.grupoLote.ResumeLayout(false);
            this.grupoLote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHastaPublica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHastaPublica)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grupoPreparar;
        private System.Windows.Forms.Button btnIniciarLeilao;
        private System.Windows.Forms.TextBox txtIncremento;
        private System.Windows.Forms.TextBox txtIncrementoBase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grupoLote;
        private System.Windows.Forms.NumericUpDown txtParcelas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtValorMinimo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtValorParcela;
        private System.Windows.Forms.Label label4;
        private Core.Data.DataSetHastaPublica dsHastaPublica;
        private System.Windows.Forms.BindingSource bsHastaPublica;
        private System.Windows.Forms.DataGridView gridLote;
        private Core.Data.DataSetHastaPublicaTableAdapters.HastaPublicaLoteListaTableAdapter hastaPublicaLoteListaTableAdapter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboLeiloeiro;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnIniciarSistema;
        private System.Windows.Forms.Button btnFinalizarSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn codloteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datainclusaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeLoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorAvaliacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn leiloeiroDataGridViewTextBoxColumn;
    }
}
