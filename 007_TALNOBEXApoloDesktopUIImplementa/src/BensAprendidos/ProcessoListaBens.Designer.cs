namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    partial class ProcessoListaBens
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView gridProcessos;
        private System.Windows.Forms.Label lblConsoleGrid;
        private System.Windows.Forms.Button btnUltimo;
        private System.Windows.Forms.Button btnProxima;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.Button btnPrimeira;
        private System.Windows.Forms.DataGridViewTextBoxColumn BensApreendidosProcessoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataCriacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comarca;
        private System.Windows.Forms.DataGridViewButtonColumn btnVisualizarProcesso;
        private System.Windows.Forms.Button btnEncontrarProcesso;
        private System.Windows.Forms.GroupBox grbProcesso;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnAdicionarProcesso;
        private System.Windows.Forms.RadioButton rbParcial;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox txtFiltro;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridProcessos = new System.Windows.Forms.DataGridView();
            this.BensApreendidosProcessoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataCriacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnVisualizarProcesso = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblConsoleGrid = new System.Windows.Forms.Label();
            this.btnUltimo = new System.Windows.Forms.Button();
            this.btnProxima = new System.Windows.Forms.Button();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.btnPrimeira = new System.Windows.Forms.Button();
            this.btnEncontrarProcesso = new System.Windows.Forms.Button();
            this.grbProcesso = new System.Windows.Forms.GroupBox();
            this.txtFiltro = new System.Windows.Forms.MaskedTextBox();
            this.rbParcial = new System.Windows.Forms.RadioButton();
            this.btnAdicionarProcesso = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridProcessos)).BeginInit();
            this.grbProcesso.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridProcessos
            // 
            this.gridProcessos.AllowUserToAddRows = false;
            this.gridProcessos.AllowUserToDeleteRows = false;
            this.gridProcessos.AllowUserToResizeColumns = false;
            this.gridProcessos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProcessos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridProcessos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridProcessos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BensApreendidosProcessoID,
            this.DataCriacao,
            this.Protocolo,
            this.Comarca,
            this.btnVisualizarProcesso});
            this.gridProcessos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridProcessos.Location = new System.Drawing.Point(15, 102);
            this.gridProcessos.MultiSelect = false;
            this.gridProcessos.Name = "gridProcessos";
            this.gridProcessos.ReadOnly = true;
            this.gridProcessos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridProcessos.RowHeadersVisible = false;
            this.gridProcessos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridProcessos.Size = new System.Drawing.Size(831, 302);
            this.gridProcessos.TabIndex = 3;
            this.gridProcessos.DataSourceChanged += new System.EventHandler(this.gridProcessos_DataSourceChanged);
            this.gridProcessos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProcessos_CellContentClick);
            // 
            // BensApreendidosProcessoID
            // 
            this.BensApreendidosProcessoID.DataPropertyName = "BensApreendidosProcessoID";
            this.BensApreendidosProcessoID.HeaderText = "BensApreendidosProcessoID";
            this.BensApreendidosProcessoID.Name = "BensApreendidosProcessoID";
            this.BensApreendidosProcessoID.ReadOnly = true;
            this.BensApreendidosProcessoID.Visible = false;
            // 
            // DataCriacao
            // 
            this.DataCriacao.DataPropertyName = "DataCriacao";
            this.DataCriacao.HeaderText = "Data";
            this.DataCriacao.Name = "DataCriacao";
            this.DataCriacao.ReadOnly = true;
            this.DataCriacao.Width = 150;
            // 
            // Protocolo
            // 
            this.Protocolo.DataPropertyName = "Protocolo";
            this.Protocolo.HeaderText = "Protocolo";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            // 
            // Comarca
            // 
            this.Comarca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Comarca.DataPropertyName = "Comarca";
            this.Comarca.HeaderText = "Comarca";
            this.Comarca.Name = "Comarca";
            this.Comarca.ReadOnly = true;
            // 
            // btnVisualizarProcesso
            // 
            this.btnVisualizarProcesso.HeaderText = "Ação";
            this.btnVisualizarProcesso.Name = "btnVisualizarProcesso";
            this.btnVisualizarProcesso.ReadOnly = true;
            this.btnVisualizarProcesso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnVisualizarProcesso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btnVisualizarProcesso.Text = "Visualizar Processo";
            this.btnVisualizarProcesso.UseColumnTextForButtonValue = true;
            this.btnVisualizarProcesso.Width = 130;
            // 
            // lblConsoleGrid
            // 
            this.lblConsoleGrid.Location = new System.Drawing.Point(440, 414);
            this.lblConsoleGrid.Name = "lblConsoleGrid";
            this.lblConsoleGrid.Size = new System.Drawing.Size(244, 15);
            this.lblConsoleGrid.TabIndex = 9;
            this.lblConsoleGrid.Text = "Pagina 0 de 0 - Total de 0 registro(s)";
            this.lblConsoleGrid.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnUltimo
            // 
            this.btnUltimo.Location = new System.Drawing.Point(771, 409);
            this.btnUltimo.Name = "btnUltimo";
            this.btnUltimo.Size = new System.Drawing.Size(75, 23);
            this.btnUltimo.TabIndex = 13;
            this.btnUltimo.Text = "Ultimo >|";
            this.btnUltimo.UseVisualStyleBackColor = true;
            this.btnUltimo.Click += new System.EventHandler(this.btnUltimo_Click);
            // 
            // btnProxima
            // 
            this.btnProxima.Location = new System.Drawing.Point(690, 409);
            this.btnProxima.Name = "btnProxima";
            this.btnProxima.Size = new System.Drawing.Size(75, 23);
            this.btnProxima.TabIndex = 12;
            this.btnProxima.Text = "Proxima >";
            this.btnProxima.UseVisualStyleBackColor = true;
            this.btnProxima.Click += new System.EventHandler(this.btnProxima_Click);
            // 
            // btnAnterior
            // 
            this.btnAnterior.Location = new System.Drawing.Point(359, 408);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(75, 23);
            this.btnAnterior.TabIndex = 11;
            this.btnAnterior.Text = "< Anterior";
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // btnPrimeira
            // 
            this.btnPrimeira.Location = new System.Drawing.Point(278, 408);
            this.btnPrimeira.Name = "btnPrimeira";
            this.btnPrimeira.Size = new System.Drawing.Size(75, 23);
            this.btnPrimeira.TabIndex = 10;
            this.btnPrimeira.Text = "|< Primeira";
            this.btnPrimeira.UseVisualStyleBackColor = true;
            this.btnPrimeira.Click += new System.EventHandler(this.btnPrimeira_Click);
            // 
            // btnEncontrarProcesso
            // 
            this.btnEncontrarProcesso.Location = new System.Drawing.Point(533, 17);
            this.btnEncontrarProcesso.Name = "btnEncontrarProcesso";
            this.btnEncontrarProcesso.Size = new System.Drawing.Size(133, 23);
            this.btnEncontrarProcesso.TabIndex = 3;
            this.btnEncontrarProcesso.Text = "Buscar";
            this.btnEncontrarProcesso.UseVisualStyleBackColor = true;
            this.btnEncontrarProcesso.Click += new System.EventHandler(this.btnEncontrarProcesso_Click);
            // 
            // grbProcesso
            // 
            this.grbProcesso.Controls.Add(this.txtFiltro);
            this.grbProcesso.Controls.Add(this.rbParcial);
            this.grbProcesso.Controls.Add(this.btnEncontrarProcesso);
            this.grbProcesso.Location = new System.Drawing.Point(169, 19);
            this.grbProcesso.Name = "grbProcesso";
            this.grbProcesso.Size = new System.Drawing.Size(677, 77);
            this.grbProcesso.TabIndex = 17;
            this.grbProcesso.TabStop = false;
            this.grbProcesso.Text = "Filtro";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(10, 19);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(517, 20);
            this.txtFiltro.TabIndex = 2;
            this.txtFiltro.Enter += new System.EventHandler(this.txtFiltro_Enter);
            this.txtFiltro.Leave += new System.EventHandler(this.txtFiltro_Leave);
            // 
            // rbParcial
            // 
            this.rbParcial.AutoSize = true;
            this.rbParcial.Checked = true;
            this.rbParcial.Location = new System.Drawing.Point(10, 47);
            this.rbParcial.Name = "rbParcial";
            this.rbParcial.Size = new System.Drawing.Size(57, 17);
            this.rbParcial.TabIndex = 5;
            this.rbParcial.TabStop = true;
            this.rbParcial.Text = "Parcial";
            this.rbParcial.UseVisualStyleBackColor = true;
            this.rbParcial.CheckedChanged += new System.EventHandler(this.rbParcial_CheckedChanged);
            // 
            // btnAdicionarProcesso
            // 
            this.btnAdicionarProcesso.Location = new System.Drawing.Point(16, 24);
            this.btnAdicionarProcesso.Name = "btnAdicionarProcesso";
            this.btnAdicionarProcesso.Size = new System.Drawing.Size(116, 35);
            this.btnAdicionarProcesso.TabIndex = 1;
            this.btnAdicionarProcesso.Text = "Adicionar Processo";
            this.btnAdicionarProcesso.UseVisualStyleBackColor = true;
            this.btnAdicionarProcesso.Click += new System.EventHandler(this.btnAdicionarProcesso_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAdicionarProcesso);
            this.groupBox1.Location = new System.Drawing.Point(15, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(148, 77);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // ProcessoListaBens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grbProcesso);
            this.Controls.Add(this.btnUltimo);
            this.Controls.Add(this.btnProxima);
            this.Controls.Add(this.btnAnterior);
            this.Controls.Add(this.btnPrimeira);
            this.Controls.Add(this.lblConsoleGrid);
            this.Controls.Add(this.gridProcessos);
            this.Name = "ProcessoListaBens";
            this.Size = new System.Drawing.Size(862, 558);
            ((System.ComponentModel.ISupportInitialize)(this.gridProcessos)).EndInit();
            this.grbProcesso.ResumeLayout(false);
            this.grbProcesso.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
