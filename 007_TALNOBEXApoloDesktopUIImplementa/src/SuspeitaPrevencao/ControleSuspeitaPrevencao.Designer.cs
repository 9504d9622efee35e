namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.SuspeitaPrevencao
{
    partial class ControleSuspeitaPrevencao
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.gridProcessosSemelhantes = new System.Windows.Forms.DataGridView();
            this.btFecharSemDecidir = new System.Windows.Forms.Button();
            this.btIntimaraPartes = new System.Windows.Forms.Button();
            this.btPrevento = new System.Windows.Forms.Button();
            this.btNaoPrevento = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lbProcessoSuspeito = new System.Windows.Forms.Label();
            this.btDetalhes = new System.Windows.Forms.Button();
            this.bindingSourceProcessos = new System.Windows.Forms.BindingSource(this.components);
            this.ProtocoloColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroProcesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridProcessosSemelhantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProcessos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(800, 73);
            this.label1.TabIndex = 0;
            this.label1.Text = "Processo com Suspeita de Prevenção";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridProcessosSemelhantes
            // 
            this.gridProcessosSemelhantes.AllowUserToAddRows = false;
            this.gridProcessosSemelhantes.AllowUserToDeleteRows = false;
            this.gridProcessosSemelhantes.AllowUserToResizeRows = false;
            this.gridProcessosSemelhantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProcessosSemelhantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProtocoloColumn,
            this.NumeroProcesso,
            this.Lotacao});
            this.gridProcessosSemelhantes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridProcessosSemelhantes.Location = new System.Drawing.Point(11, 198);
            this.gridProcessosSemelhantes.MultiSelect = false;
            this.gridProcessosSemelhantes.Name = "gridProcessosSemelhantes";
            this.gridProcessosSemelhantes.ReadOnly = true;
            this.gridProcessosSemelhantes.RowHeadersVisible = false;
            this.gridProcessosSemelhantes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridProcessosSemelhantes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridProcessosSemelhantes.ShowEditingIcon = false;
            this.gridProcessosSemelhantes.Size = new System.Drawing.Size(776, 321);
            this.gridProcessosSemelhantes.TabIndex = 1;
            // 
            // btFecharSemDecidir
            // 
            this.btFecharSemDecidir.Location = new System.Drawing.Point(11, 541);
            this.btFecharSemDecidir.Name = "btFecharSemDecidir";
            this.btFecharSemDecidir.Size = new System.Drawing.Size(131, 42);
            this.btFecharSemDecidir.TabIndex = 2;
            this.btFecharSemDecidir.Text = "Fechar Sem Decidir";
            this.btFecharSemDecidir.UseVisualStyleBackColor = true;
            this.btFecharSemDecidir.Click += new System.EventHandler(this.btFecharSemDecidir_Click);
            // 
            // btIntimaraPartes
            // 
            this.btIntimaraPartes.Location = new System.Drawing.Point(400, 541);
            this.btIntimaraPartes.Name = "btIntimaraPartes";
            this.btIntimaraPartes.Size = new System.Drawing.Size(131, 42);
            this.btIntimaraPartes.TabIndex = 2;
            this.btIntimaraPartes.Text = "Intimarei a(s) Parte(s)";
            this.btIntimaraPartes.UseVisualStyleBackColor = true;
            this.btIntimaraPartes.Click += new System.EventHandler(this.btIntimaraPartes_Click);
            // 
            // btPrevento
            // 
            this.btPrevento.Location = new System.Drawing.Point(674, 541);
            this.btPrevento.Name = "btPrevento";
            this.btPrevento.Size = new System.Drawing.Size(113, 42);
            this.btPrevento.TabIndex = 2;
            this.btPrevento.Text = "É Prevento";
            this.btPrevento.UseVisualStyleBackColor = true;
            this.btPrevento.Click += new System.EventHandler(this.btPrevento_Click);
            // 
            // btNaoPrevento
            // 
            this.btNaoPrevento.Location = new System.Drawing.Point(537, 541);
            this.btNaoPrevento.Name = "btNaoPrevento";
            this.btNaoPrevento.Size = new System.Drawing.Size(131, 42);
            this.btNaoPrevento.TabIndex = 2;
            this.btNaoPrevento.Text = "Não É Prevento";
            this.btNaoPrevento.UseVisualStyleBackColor = true;
            this.btNaoPrevento.Click += new System.EventHandler(this.btNaoPrevento_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label2.Location = new System.Drawing.Point(21, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(494, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "O(s) processo(s) abaixo apresenta(m) dados relevantes com similaridade";
            // 
            // lbProcessoSuspeito
            // 
            this.lbProcessoSuspeito.AutoSize = true;
            this.lbProcessoSuspeito.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lbProcessoSuspeito.Location = new System.Drawing.Point(21, 101);
            this.lbProcessoSuspeito.Name = "lbProcessoSuspeito";
            this.lbProcessoSuspeito.Size = new System.Drawing.Size(450, 18);
            this.lbProcessoSuspeito.TabIndex = 4;
            this.lbProcessoSuspeito.Text = "Foi identificado que o processo {0} está em suspeita de prevenção.";
            // 
            // btDetalhes
            // 
            this.btDetalhes.Location = new System.Drawing.Point(656, 145);
            this.btDetalhes.Name = "btDetalhes";
            this.btDetalhes.Size = new System.Drawing.Size(131, 42);
            this.btDetalhes.TabIndex = 5;
            this.btDetalhes.Text = "Detalhes";
            this.btDetalhes.UseVisualStyleBackColor = true;
            this.btDetalhes.Click += new System.EventHandler(this.btDetalhes_Click);
            // 
            // ProtocoloColumn
            // 
            this.ProtocoloColumn.DataPropertyName = "Protocolo";
            this.ProtocoloColumn.HeaderText = "Protocolo";
            this.ProtocoloColumn.Name = "ProtocoloColumn";
            this.ProtocoloColumn.ReadOnly = true;
            // 
            // NumeroProcesso
            // 
            this.NumeroProcesso.DataPropertyName = "NumeroUnico";
            this.NumeroProcesso.HeaderText = "Nº do Processo";
            this.NumeroProcesso.Name = "NumeroProcesso";
            this.NumeroProcesso.ReadOnly = true;
            this.NumeroProcesso.Width = 170;
            // 
            // Lotacao
            // 
            this.Lotacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Lotacao.DataPropertyName = "Lotacao";
            this.Lotacao.HeaderText = "Lotação";
            this.Lotacao.Name = "Lotacao";
            this.Lotacao.ReadOnly = true;
            // 
            // ControleSuspeitaPrevencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btDetalhes);
            this.Controls.Add(this.lbProcessoSuspeito);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btNaoPrevento);
            this.Controls.Add(this.btPrevento);
            this.Controls.Add(this.btIntimaraPartes);
            this.Controls.Add(this.btFecharSemDecidir);
            this.Controls.Add(this.gridProcessosSemelhantes);
            this.Controls.Add(this.label1);
            this.Name = "ControleSuspeitaPrevencao";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridProcessosSemelhantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProcessos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridProcessosSemelhantes;
        private System.Windows.Forms.Button btFecharSemDecidir;
        private System.Windows.Forms.Button btIntimaraPartes;
        private System.Windows.Forms.Button btPrevento;
        private System.Windows.Forms.Button btNaoPrevento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbProcessoSuspeito;
        private System.Windows.Forms.Button btDetalhes;
        private System.Windows.Forms.BindingSource bindingSourceProcessos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProtocoloColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lotacao;
    }
}
