namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    partial class BemHistorico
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grbProcesso = new System.Windows.Forms.GroupBox();
            this.txtProtocolo = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.dataGridBensOficio = new System.Windows.Forms.DataGridView();
            this.txtVara = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroUnico = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescProtocolo = new System.Windows.Forms.TextBox();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriçãoBem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Encaminhado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnRestaurarBem = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grbProcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBensOficio)).BeginInit();
            this.SuspendLayout();
            // 
            // grbProcesso
            // 
            this.grbProcesso.Controls.Add(this.txtProtocolo);
            this.grbProcesso.Controls.Add(this.btnBuscar);
            this.grbProcesso.Location = new System.Drawing.Point(15, 11);
            this.grbProcesso.Name = "grbProcesso";
            this.grbProcesso.Size = new System.Drawing.Size(831, 60);
            this.grbProcesso.TabIndex = 18;
            this.grbProcesso.TabStop = false;
            this.grbProcesso.Text = "Processo ou Cod. Bem";
            // 
            // txtProtocolo
            // 
            this.txtProtocolo.Location = new System.Drawing.Point(9, 25);
            this.txtProtocolo.Name = "txtProtocolo";
            this.txtProtocolo.Size = new System.Drawing.Size(665, 20);
            this.txtProtocolo.TabIndex = 14;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(680, 23);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(133, 23);
            this.btnBuscar.TabIndex = 16;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnEncontrarProcesso_Click);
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
            this.Descricao,
            this.Codigo,
            this.Quantidade,
            this.DescriçãoBem,
            this.Encaminhado,
            this.btnRestaurarBem});
            this.dataGridBensOficio.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridBensOficio.Location = new System.Drawing.Point(21, 116);
            this.dataGridBensOficio.MultiSelect = false;
            this.dataGridBensOficio.Name = "dataGridBensOficio";
            this.dataGridBensOficio.ReadOnly = true;
            this.dataGridBensOficio.RowHeadersVisible = false;
            this.dataGridBensOficio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBensOficio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBensOficio.Size = new System.Drawing.Size(807, 355);
            this.dataGridBensOficio.TabIndex = 51;
            this.dataGridBensOficio.DataSourceChanged += new System.EventHandler(this.dataGridBensOficio_DataSourceChanged);
            this.dataGridBensOficio.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBensOficio_CellContentClick);
            this.dataGridBensOficio.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridBensOficio_CellFormatting);
            // 
            // txtVara
            // 
            this.txtVara.Location = new System.Drawing.Point(628, 80);
            this.txtVara.Name = "txtVara";
            this.txtVara.ReadOnly = true;
            this.txtVara.Size = new System.Drawing.Size(200, 20);
            this.txtVara.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(586, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 53;
            this.label1.Text = "Vara:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(250, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 16);
            this.label2.TabIndex = 55;
            this.label2.Text = "Número Único:";
            // 
            // txtNumeroUnico
            // 
            this.txtNumeroUnico.Location = new System.Drawing.Point(353, 80);
            this.txtNumeroUnico.Name = "txtNumeroUnico";
            this.txtNumeroUnico.ReadOnly = true;
            this.txtNumeroUnico.Size = new System.Drawing.Size(218, 20);
            this.txtNumeroUnico.TabIndex = 54;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 16);
            this.label3.TabIndex = 57;
            this.label3.Text = "Protocolo:";
            // 
            // txtDescProtocolo
            // 
            this.txtDescProtocolo.Location = new System.Drawing.Point(96, 78);
            this.txtDescProtocolo.Name = "txtDescProtocolo";
            this.txtDescProtocolo.ReadOnly = true;
            this.txtDescProtocolo.Size = new System.Drawing.Size(139, 20);
            this.txtDescProtocolo.TabIndex = 56;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn1.Text = "";
            this.dataGridViewButtonColumn1.Width = 201;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle2;
            this.Descricao.HeaderText = "Bem";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            // 
            // Quantidade
            // 
            this.Quantidade.DataPropertyName = "Quantidade";
            this.Quantidade.HeaderText = "Quantidade";
            this.Quantidade.Name = "Quantidade";
            this.Quantidade.ReadOnly = true;
            this.Quantidade.Width = 70;
            // 
            // DescriçãoBem
            // 
            this.DescriçãoBem.DataPropertyName = "DescricaoBem";
            this.DescriçãoBem.HeaderText = "Descricao";
            this.DescriçãoBem.Name = "DescriçãoBem";
            this.DescriçãoBem.ReadOnly = true;
            // 
            // Encaminhado
            // 
            this.Encaminhado.DataPropertyName = "Encaminhado";
            this.Encaminhado.HeaderText = "Encaminhado";
            this.Encaminhado.Name = "Encaminhado";
            this.Encaminhado.ReadOnly = true;
            this.Encaminhado.Width = 70;
            // 
            // btnRestaurarBem
            // 
            this.btnRestaurarBem.HeaderText = "";
            this.btnRestaurarBem.Name = "btnRestaurarBem";
            this.btnRestaurarBem.ReadOnly = true;
            this.btnRestaurarBem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.btnRestaurarBem.Text = "";
            this.btnRestaurarBem.Width = 201;
            // 
            // BemHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDescProtocolo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNumeroUnico);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtVara);
            this.Controls.Add(this.dataGridBensOficio);
            this.Controls.Add(this.grbProcesso);
            this.Name = "BemHistorico";
            this.Size = new System.Drawing.Size(862, 558);
            this.grbProcesso.ResumeLayout(false);
            this.grbProcesso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBensOficio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbProcesso;
        private System.Windows.Forms.TextBox txtProtocolo;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.DataGridView dataGridBensOficio;
        private System.Windows.Forms.TextBox txtVara;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNumeroUnico;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDescProtocolo;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescriçãoBem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Encaminhado;
        private System.Windows.Forms.DataGridViewButtonColumn btnRestaurarBem;
    }
}
