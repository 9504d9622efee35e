namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos {
    partial class ProcessoOficioLista {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblProtocolo = new System.Windows.Forms.Label();
            this.dataGridOficios = new System.Windows.Forms.DataGridView();
            this.BensApreendidosMovimentoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataOficio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroOficio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoOficio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnVisualizarMovimentacao = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gpbProcesso = new System.Windows.Forms.GroupBox();
            this.txtProtocoloProcesso = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnProcurar = new System.Windows.Forms.Button();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.btnVoltar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOficios)).BeginInit();
            this.gpbProcesso.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProtocolo
            // 
            this.lblProtocolo.AutoSize = true;
            this.lblProtocolo.Location = new System.Drawing.Point(15, 27);
            this.lblProtocolo.Name = "lblProtocolo";
            this.lblProtocolo.Size = new System.Drawing.Size(55, 13);
            this.lblProtocolo.TabIndex = 0;
            this.lblProtocolo.Text = "Protocolo:";
            // 
            // dataGridOficios
            // 
            this.dataGridOficios.AllowUserToAddRows = false;
            this.dataGridOficios.AllowUserToDeleteRows = false;
            this.dataGridOficios.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridOficios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridOficios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridOficios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BensApreendidosMovimentoID,
            this.DataOficio,
            this.NumeroOficio,
            this.TipoOficio,
            this.btnVisualizarMovimentacao});
            this.dataGridOficios.Location = new System.Drawing.Point(23, 160);
            this.dataGridOficios.Name = "dataGridOficios";
            this.dataGridOficios.ReadOnly = true;
            this.dataGridOficios.RowHeadersVisible = false;
            this.dataGridOficios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridOficios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridOficios.Size = new System.Drawing.Size(812, 290);
            this.dataGridOficios.TabIndex = 2;
            this.dataGridOficios.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridOficios_CellContentClick);
            this.dataGridOficios.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridOficios_CellFormatting);
            // 
            // BensApreendidosMovimentoID
            // 
            this.BensApreendidosMovimentoID.DataPropertyName = "BensApreendidosMovimentoID";
            this.BensApreendidosMovimentoID.HeaderText = "BensApreendidoMovimentoID";
            this.BensApreendidosMovimentoID.Name = "BensApreendidosMovimentoID";
            this.BensApreendidosMovimentoID.ReadOnly = true;
            this.BensApreendidosMovimentoID.Visible = false;
            // 
            // DataOficio
            // 
            this.DataOficio.DataPropertyName = "DataOficio";
            this.DataOficio.HeaderText = "Data do Oficio";
            this.DataOficio.Name = "DataOficio";
            this.DataOficio.ReadOnly = true;
            this.DataOficio.Width = 135;
            // 
            // NumeroOficio
            // 
            this.NumeroOficio.DataPropertyName = "NumeroOficio";
            this.NumeroOficio.HeaderText = "Número do Oficio";
            this.NumeroOficio.Name = "NumeroOficio";
            this.NumeroOficio.ReadOnly = true;
            this.NumeroOficio.Width = 110;
            // 
            // TipoOficio
            // 
            this.TipoOficio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TipoOficio.DataPropertyName = "TipoOficio";
            this.TipoOficio.HeaderText = "Oficio - Entrada/Saída";
            this.TipoOficio.Name = "TipoOficio";
            this.TipoOficio.ReadOnly = true;
            // 
            // btnVisualizarMovimentacao
            // 
            this.btnVisualizarMovimentacao.HeaderText = "Ação";
            this.btnVisualizarMovimentacao.Name = "btnVisualizarMovimentacao";
            this.btnVisualizarMovimentacao.ReadOnly = true;
            this.btnVisualizarMovimentacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btnVisualizarMovimentacao.Text = "Visualizar Oficio";
            this.btnVisualizarMovimentacao.UseColumnTextForButtonValue = true;
            this.btnVisualizarMovimentacao.Width = 130;
            // 
            // gpbProcesso
            // 
            this.gpbProcesso.Controls.Add(this.lblProtocolo);
            this.gpbProcesso.Controls.Add(this.txtProtocoloProcesso);
            this.gpbProcesso.Location = new System.Drawing.Point(23, 15);
            this.gpbProcesso.Name = "gpbProcesso";
            this.gpbProcesso.Size = new System.Drawing.Size(812, 63);
            this.gpbProcesso.TabIndex = 14;
            this.gpbProcesso.TabStop = false;
            this.gpbProcesso.Text = "Processo";
            // 
            // txtProtocoloProcesso
            // 
            this.txtProtocoloProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProtocoloProcesso.BackColor = System.Drawing.SystemColors.Window;
            this.txtProtocoloProcesso.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtProtocoloProcesso.Enabled = false;
            this.txtProtocoloProcesso.Location = new System.Drawing.Point(124, 24);
            this.txtProtocoloProcesso.Name = "txtProtocoloProcesso";
            this.txtProtocoloProcesso.ReadOnly = true;
            this.txtProtocoloProcesso.Size = new System.Drawing.Size(664, 20);
            this.txtProtocoloProcesso.TabIndex = 1;
            this.txtProtocoloProcesso.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnNovo);
            this.groupBox1.Controls.Add(this.btnProcurar);
            this.groupBox1.Controls.Add(this.txtFiltro);
            this.groupBox1.Location = new System.Drawing.Point(23, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(812, 62);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ofícios";
            // 
            // btnNovo
            // 
            this.btnNovo.Location = new System.Drawing.Point(18, 21);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 23);
            this.btnNovo.TabIndex = 9;
            this.btnNovo.Text = "Novo Ofício";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnProcurar
            // 
            this.btnProcurar.Location = new System.Drawing.Point(713, 21);
            this.btnProcurar.Name = "btnProcurar";
            this.btnProcurar.Size = new System.Drawing.Size(75, 23);
            this.btnProcurar.TabIndex = 1;
            this.btnProcurar.Text = "Procurar";
            this.btnProcurar.UseVisualStyleBackColor = true;
            this.btnProcurar.Click += new System.EventHandler(this.btnProcurar_Click);
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(124, 23);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(583, 20);
            this.txtFiltro.TabIndex = 0;
            this.txtFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiltro_KeyPress);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(23, 465);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(110, 23);
            this.btnVoltar.TabIndex = 10;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // ProcessoOficioLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpbProcesso);
            this.Controls.Add(this.dataGridOficios);
            this.Name = "ProcessoOficioLista";
            this.Size = new System.Drawing.Size(862, 558);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOficios)).EndInit();
            this.gpbProcesso.ResumeLayout(false);
            this.gpbProcesso.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProtocolo;
        private System.Windows.Forms.DataGridView dataGridOficios;
        private System.Windows.Forms.GroupBox gpbProcesso;
        private System.Windows.Forms.TextBox txtProtocoloProcesso;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnProcurar;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridViewTextBoxColumn BensApreendidosMovimentoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataOficio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroOficio;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoOficio;
        private System.Windows.Forms.DataGridViewButtonColumn btnVisualizarMovimentacao;
    }
}
