namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    partial class OficioCadastroSaida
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAssunto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtDestinatario = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOrdemServico = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNrInquerito = new System.Windows.Forms.MaskedTextBox();
            this.dtpDataOficio = new System.Windows.Forms.DateTimePicker();
            this.lblDataOficio = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumeroOficio = new System.Windows.Forms.TextBox();
            this.gpbBensVinculadosOficio = new System.Windows.Forms.GroupBox();
            this.dataGridBensOficio = new System.Windows.Forms.DataGridView();
            this.Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.errorProviderOficioCadastroSaida = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnExpedicao = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNumeroUnico = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2.SuspendLayout();
            this.gpbBensVinculadosOficio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBensOficio)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOficioCadastroSaida)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.CausesValidation = false;
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtNumeroUnico);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtAssunto);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnBuscar);
            this.groupBox2.Controls.Add(this.txtDestinatario);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtOrdemServico);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtNrInquerito);
            this.groupBox2.Controls.Add(this.dtpDataOficio);
            this.groupBox2.Controls.Add(this.lblDataOficio);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtNumeroOficio);
            this.groupBox2.Location = new System.Drawing.Point(21, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(810, 119);
            this.groupBox2.TabIndex = 405;
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.CausesValidation = false;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(18, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 523;
            this.label7.Text = "Assunto";
            // 
            // txtAssunto
            // 
            this.txtAssunto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssunto.BackColor = System.Drawing.SystemColors.Window;
            this.txtAssunto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAssunto.Location = new System.Drawing.Point(21, 79);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(372, 20);
            this.txtAssunto.TabIndex = 522;
            this.txtAssunto.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.CausesValidation = false;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(413, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 521;
            this.label6.Text = "Destinatário";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(668, 76);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(111, 23);
            this.btnBuscar.TabIndex = 520;
            this.btnBuscar.Text = "Buscar Destinatário";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.Location = new System.Drawing.Point(416, 78);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(246, 20);
            this.txtDestinatario.TabIndex = 519;
            this.txtDestinatario.Tag = "_nomeDestinatario_";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.CausesValidation = false;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(413, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 518;
            this.label5.Text = "Ordem de Servico";
            // 
            // txtOrdemServico
            // 
            this.txtOrdemServico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrdemServico.BackColor = System.Drawing.SystemColors.Window;
            this.txtOrdemServico.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrdemServico.Location = new System.Drawing.Point(416, 35);
            this.txtOrdemServico.Name = "txtOrdemServico";
            this.txtOrdemServico.Size = new System.Drawing.Size(180, 20);
            this.txtOrdemServico.TabIndex = 517;
            this.txtOrdemServico.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.CausesValidation = false;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(134, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 514;
            this.label2.Text = "Número Inquerito";
            // 
            // txtNrInquerito
            // 
            this.txtNrInquerito.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludePrompt;
            this.txtNrInquerito.Enabled = false;
            this.txtNrInquerito.Location = new System.Drawing.Point(137, 35);
            this.txtNrInquerito.Name = "txtNrInquerito";
            this.txtNrInquerito.ReadOnly = true;
            this.txtNrInquerito.Size = new System.Drawing.Size(111, 20);
            this.txtNrInquerito.TabIndex = 513;
            // 
            // dtpDataOficio
            // 
            this.dtpDataOficio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataOficio.Location = new System.Drawing.Point(602, 35);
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
            this.lblDataOficio.Location = new System.Drawing.Point(599, 19);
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
            this.txtNumeroOficio.Location = new System.Drawing.Point(21, 35);
            this.txtNumeroOficio.Name = "txtNumeroOficio";
            this.txtNumeroOficio.Size = new System.Drawing.Size(111, 20);
            this.txtNumeroOficio.TabIndex = 1;
            this.txtNumeroOficio.TabStop = false;
            // 
            // gpbBensVinculadosOficio
            // 
            this.gpbBensVinculadosOficio.CausesValidation = false;
            this.gpbBensVinculadosOficio.Controls.Add(this.dataGridBensOficio);
            this.gpbBensVinculadosOficio.Location = new System.Drawing.Point(21, 233);
            this.gpbBensVinculadosOficio.Name = "gpbBensVinculadosOficio";
            this.gpbBensVinculadosOficio.Size = new System.Drawing.Size(810, 161);
            this.gpbBensVinculadosOficio.TabIndex = 407;
            this.gpbBensVinculadosOficio.TabStop = false;
            this.gpbBensVinculadosOficio.Text = "Bens Vinculados ao Ofício";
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
            this.Protocolo,
            this.Codigo,
            this.Descricao,
            this.Quantidade});
            this.dataGridBensOficio.Location = new System.Drawing.Point(21, 23);
            this.dataGridBensOficio.MultiSelect = false;
            this.dataGridBensOficio.Name = "dataGridBensOficio";
            this.dataGridBensOficio.ReadOnly = true;
            this.dataGridBensOficio.RowHeadersVisible = false;
            this.dataGridBensOficio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBensOficio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBensOficio.Size = new System.Drawing.Size(768, 117);
            this.dataGridBensOficio.TabIndex = 50;
            // 
            // Protocolo
            // 
            this.Protocolo.DataPropertyName = "Protocolo";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Protocolo.DefaultCellStyle = dataGridViewCellStyle2;
            this.Protocolo.HeaderText = "Protocolo";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            this.Protocolo.Visible = false;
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle3;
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
            // btnCancelar
            // 
            this.btnCancelar.CausesValidation = false;
            this.btnCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancelar.Location = new System.Drawing.Point(459, 413);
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
            this.btnSalvar.Location = new System.Drawing.Point(711, 413);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(120, 23);
            this.btnSalvar.TabIndex = 401;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // errorProviderOficioCadastroSaida
            // 
            this.errorProviderOficioCadastroSaida.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderOficioCadastroSaida.ContainerControl = this;
            // 
            // btnExcluir
            // 
            this.btnExcluir.CausesValidation = false;
            this.btnExcluir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExcluir.Location = new System.Drawing.Point(333, 413);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(120, 23);
            this.btnExcluir.TabIndex = 405;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnExpedicao
            // 
            this.btnExpedicao.CausesValidation = false;
            this.btnExpedicao.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExpedicao.Location = new System.Drawing.Point(585, 413);
            this.btnExpedicao.Name = "btnExpedicao";
            this.btnExpedicao.Size = new System.Drawing.Size(120, 23);
            this.btnExpedicao.TabIndex = 408;
            this.btnExpedicao.Text = "Expedição";
            this.btnExpedicao.UseVisualStyleBackColor = true;
            this.btnExpedicao.Click += new System.EventHandler(this.btnExpedicao_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CausesValidation = false;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(249, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 525;
            this.label3.Text = "Número Único";
            // 
            // txtNumeroUnico
            // 
            this.txtNumeroUnico.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludePrompt;
            this.txtNumeroUnico.Enabled = false;
            this.txtNumeroUnico.Location = new System.Drawing.Point(252, 35);
            this.txtNumeroUnico.Name = "txtNumeroUnico";
            this.txtNumeroUnico.ReadOnly = true;
            this.txtNumeroUnico.Size = new System.Drawing.Size(141, 20);
            this.txtNumeroUnico.TabIndex = 524;
            this.txtNumeroUnico.Enter += new System.EventHandler(this.txtNumeroUnico_Enter);
            this.txtNumeroUnico.Leave += new System.EventHandler(this.txtNumeroUnico_Leave);
            // 
            // OficioCadastroSaida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExpedicao);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gpbBensVinculadosOficio);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSalvar);
            this.Name = "OficioCadastroSaida";
            this.Size = new System.Drawing.Size(862, 558);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpbBensVinculadosOficio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBensOficio)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOficioCadastroSaida)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker dtpDataOficio;
        private System.Windows.Forms.Label lblDataOficio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumeroOficio;
        private System.Windows.Forms.GroupBox gpbBensVinculadosOficio;
        private System.Windows.Forms.DataGridView dataGridBensOficio;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ErrorProvider errorProviderOficioCadastroSaida;
        private System.Windows.Forms.MaskedTextBox txtNrInquerito;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtOrdemServico;
        private System.Windows.Forms.TextBox txtDestinatario;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAssunto;
        private System.Windows.Forms.Button btnExpedicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantidade;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtNumeroUnico;
    }
}
