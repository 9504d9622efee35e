namespace TALNOBEX.Apolo.Interface
{
    partial class AgendamentoCargaFlow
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
            this.tbDataRetirada = new System.Windows.Forms.MaskedTextBox();
            this.btGerarRelatorio = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNumAgendamentoCPFOAB = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridAgendamentos = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btGerarCarga = new System.Windows.Forms.Button();
            this.gridProtocolosSelecionado = new System.Windows.Forms.DataGridView();
            this.lbNomeAdvogado = new System.Windows.Forms.Label();
            this.lbNumAgendamento = new System.Windows.Forms.Label();
            this.lbCPFAdvogado = new System.Windows.Forms.Label();
            this.lbOABAdvogado = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btBuscarAgendamento = new System.Windows.Forms.Button();
            this.tbFiltroCPFouOAB = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbFiltrarAdvogado = new System.Windows.Forms.CheckBox();
            this.Selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btExcluirProcessos = new System.Windows.Forms.Button();
            this.NumeroAgendamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataParaRetirada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeAdvogado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.lbQtdeProcessos = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAgendamentos)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProtocolosSelecionado)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbDataRetirada
            // 
            this.tbDataRetirada.Location = new System.Drawing.Point(351, 19);
            this.tbDataRetirada.Mask = "00/00/0000";
            this.tbDataRetirada.Name = "tbDataRetirada";
            this.tbDataRetirada.Size = new System.Drawing.Size(87, 20);
            this.tbDataRetirada.TabIndex = 1;
            this.tbDataRetirada.ValidatingType = typeof(System.DateTime);
            this.tbDataRetirada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataRetirada_KeyDown);
            // 
            // btGerarRelatorio
            // 
            this.btGerarRelatorio.Location = new System.Drawing.Point(444, 19);
            this.btGerarRelatorio.Name = "btGerarRelatorio";
            this.btGerarRelatorio.Size = new System.Drawing.Size(87, 47);
            this.btGerarRelatorio.TabIndex = 4;
            this.btGerarRelatorio.Text = "Gerar relatório";
            this.btGerarRelatorio.UseVisualStyleBackColor = true;
            this.btGerarRelatorio.Click += new System.EventHandler(this.btGerarRelatorio_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Data da retirada da carga:";
            // 
            // tbNumAgendamentoCPFOAB
            // 
            this.tbNumAgendamentoCPFOAB.Location = new System.Drawing.Point(351, 21);
            this.tbNumAgendamentoCPFOAB.Name = "tbNumAgendamentoCPFOAB";
            this.tbNumAgendamentoCPFOAB.Size = new System.Drawing.Size(87, 20);
            this.tbNumAgendamentoCPFOAB.TabIndex = 5;
            this.tbNumAgendamentoCPFOAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNumAgendamentoCPFOAB_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Buscar por Número do agendamento, CPF ou OAB do Advogado:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridAgendamentos);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.btBuscarAgendamento);
            this.groupBox2.Controls.Add(this.tbNumAgendamentoCPFOAB);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(22, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(553, 324);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gerar Carga";
            // 
            // gridAgendamentos
            // 
            this.gridAgendamentos.AllowUserToAddRows = false;
            this.gridAgendamentos.AllowUserToDeleteRows = false;
            this.gridAgendamentos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.gridAgendamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAgendamentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridAgendamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAgendamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumeroAgendamento,
            this.DataParaRetirada,
            this.CPF,
            this.NomeAdvogado});
            this.gridAgendamentos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridAgendamentos.Location = new System.Drawing.Point(9, 50);
            this.gridAgendamentos.MultiSelect = false;
            this.gridAgendamentos.Name = "gridAgendamentos";
            this.gridAgendamentos.RowHeadersVisible = false;
            this.gridAgendamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAgendamentos.Size = new System.Drawing.Size(522, 91);
            this.gridAgendamentos.TabIndex = 48;
            this.gridAgendamentos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAgendamentos_CellClick);
            this.gridAgendamentos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAgendamentos_RowEnter);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbQtdeProcessos);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.btExcluirProcessos);
            this.groupBox4.Controls.Add(this.btGerarCarga);
            this.groupBox4.Controls.Add(this.gridProtocolosSelecionado);
            this.groupBox4.Controls.Add(this.lbNomeAdvogado);
            this.groupBox4.Controls.Add(this.lbNumAgendamento);
            this.groupBox4.Controls.Add(this.lbCPFAdvogado);
            this.groupBox4.Controls.Add(this.lbOABAdvogado);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(9, 147);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(532, 170);
            this.groupBox4.TabIndex = 47;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Agendamento selecionado:";
            // 
            // btGerarCarga
            // 
            this.btGerarCarga.Location = new System.Drawing.Point(9, 119);
            this.btGerarCarga.Name = "btGerarCarga";
            this.btGerarCarga.Size = new System.Drawing.Size(127, 39);
            this.btGerarCarga.TabIndex = 7;
            this.btGerarCarga.Text = "Gerar Carga";
            this.btGerarCarga.UseVisualStyleBackColor = true;
            this.btGerarCarga.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridProtocolosSelecionado
            // 
            this.gridProtocolosSelecionado.AllowUserToAddRows = false;
            this.gridProtocolosSelecionado.AllowUserToDeleteRows = false;
            this.gridProtocolosSelecionado.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.gridProtocolosSelecionado.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridProtocolosSelecionado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridProtocolosSelecionado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProtocolosSelecionado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionar,
            this.Protocolo});
            this.gridProtocolosSelecionado.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridProtocolosSelecionado.Location = new System.Drawing.Point(371, 32);
            this.gridProtocolosSelecionado.MultiSelect = false;
            this.gridProtocolosSelecionado.Name = "gridProtocolosSelecionado";
            this.gridProtocolosSelecionado.RowHeadersVisible = false;
            this.gridProtocolosSelecionado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridProtocolosSelecionado.Size = new System.Drawing.Size(151, 81);
            this.gridProtocolosSelecionado.TabIndex = 52;
            this.gridProtocolosSelecionado.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProtocolosSelecionado_CellClick);
            // 
            // lbNomeAdvogado
            // 
            this.lbNomeAdvogado.AutoSize = true;
            this.lbNomeAdvogado.Location = new System.Drawing.Point(135, 45);
            this.lbNomeAdvogado.Name = "lbNomeAdvogado";
            this.lbNomeAdvogado.Size = new System.Drawing.Size(92, 13);
            this.lbNomeAdvogado.TabIndex = 51;
            this.lbNomeAdvogado.Text = "lbNomeAdvogado";
            // 
            // lbNumAgendamento
            // 
            this.lbNumAgendamento.AutoSize = true;
            this.lbNumAgendamento.Location = new System.Drawing.Point(135, 29);
            this.lbNumAgendamento.Name = "lbNumAgendamento";
            this.lbNumAgendamento.Size = new System.Drawing.Size(103, 13);
            this.lbNumAgendamento.TabIndex = 48;
            this.lbNumAgendamento.Text = "lbNumAgendamento";
            // 
            // lbCPFAdvogado
            // 
            this.lbCPFAdvogado.AutoSize = true;
            this.lbCPFAdvogado.Location = new System.Drawing.Point(135, 62);
            this.lbCPFAdvogado.Name = "lbCPFAdvogado";
            this.lbCPFAdvogado.Size = new System.Drawing.Size(84, 13);
            this.lbCPFAdvogado.TabIndex = 49;
            this.lbCPFAdvogado.Text = "lbCPFAdvogado";
            // 
            // lbOABAdvogado
            // 
            this.lbOABAdvogado.AutoSize = true;
            this.lbOABAdvogado.Location = new System.Drawing.Point(135, 79);
            this.lbOABAdvogado.Name = "lbOABAdvogado";
            this.lbOABAdvogado.Size = new System.Drawing.Size(86, 13);
            this.lbOABAdvogado.TabIndex = 50;
            this.lbOABAdvogado.Text = "lbOABAdvogado";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Nome do Advogado:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Número do agendamento:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(370, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 45;
            this.label7.Text = "Processos da carga:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "CPF do Advogado:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "OAB do Advogado:";
            // 
            // btBuscarAgendamento
            // 
            this.btBuscarAgendamento.Location = new System.Drawing.Point(444, 18);
            this.btBuscarAgendamento.Name = "btBuscarAgendamento";
            this.btBuscarAgendamento.Size = new System.Drawing.Size(87, 25);
            this.btBuscarAgendamento.TabIndex = 6;
            this.btBuscarAgendamento.Text = "Buscar";
            this.btBuscarAgendamento.UseVisualStyleBackColor = true;
            this.btBuscarAgendamento.Click += new System.EventHandler(this.btBuscarAgendamento_Click);
            // 
            // tbFiltroCPFouOAB
            // 
            this.tbFiltroCPFouOAB.Location = new System.Drawing.Point(351, 46);
            this.tbFiltroCPFouOAB.Name = "tbFiltroCPFouOAB";
            this.tbFiltroCPFouOAB.Size = new System.Drawing.Size(87, 20);
            this.tbFiltroCPFouOAB.TabIndex = 3;
            this.tbFiltroCPFouOAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFiltroCPFouOAB_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbFiltrarAdvogado);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.tbDataRetirada);
            this.groupBox3.Controls.Add(this.tbFiltroCPFouOAB);
            this.groupBox3.Controls.Add(this.btGerarRelatorio);
            this.groupBox3.Location = new System.Drawing.Point(22, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(553, 78);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Agendamentos";
            // 
            // cbFiltrarAdvogado
            // 
            this.cbFiltrarAdvogado.AutoSize = true;
            this.cbFiltrarAdvogado.Location = new System.Drawing.Point(21, 49);
            this.cbFiltrarAdvogado.Name = "cbFiltrarAdvogado";
            this.cbFiltrarAdvogado.Size = new System.Drawing.Size(328, 17);
            this.cbFiltrarAdvogado.TabIndex = 2;
            this.cbFiltrarAdvogado.Text = "Filtrar por Número do agendamento, CPF ou OAB do Advogado:";
            this.cbFiltrarAdvogado.UseVisualStyleBackColor = true;
            this.cbFiltrarAdvogado.CheckedChanged += new System.EventHandler(this.cbFiltrarAdvogado_CheckedChanged);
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
            // btExcluirProcessos
            // 
            this.btExcluirProcessos.Location = new System.Drawing.Point(371, 119);
            this.btExcluirProcessos.Name = "btExcluirProcessos";
            this.btExcluirProcessos.Size = new System.Drawing.Size(151, 43);
            this.btExcluirProcessos.TabIndex = 49;
            this.btExcluirProcessos.Text = "Excluir protocolos selecionados da carga";
            this.btExcluirProcessos.UseVisualStyleBackColor = true;
            this.btExcluirProcessos.Click += new System.EventHandler(this.btExcluirProcessos_Click);
            // 
            // NumeroAgendamento
            // 
            this.NumeroAgendamento.DataPropertyName = "NumeroAgendamento";
            this.NumeroAgendamento.HeaderText = "Número do agendamento";
            this.NumeroAgendamento.Name = "NumeroAgendamento";
            this.NumeroAgendamento.ReadOnly = true;
            this.NumeroAgendamento.Width = 80;
            // 
            // DataParaRetirada
            // 
            this.DataParaRetirada.DataPropertyName = "DataParaRetirada";
            this.DataParaRetirada.HeaderText = "Data para retirada";
            this.DataParaRetirada.Name = "DataParaRetirada";
            this.DataParaRetirada.ReadOnly = true;
            this.DataParaRetirada.Width = 120;
            // 
            // CPF
            // 
            this.CPF.DataPropertyName = "CPF";
            this.CPF.HeaderText = "CPF";
            this.CPF.Name = "CPF";
            this.CPF.ReadOnly = true;
            // 
            // NomeAdvogado
            // 
            this.NomeAdvogado.DataPropertyName = "NomeAdvogado";
            this.NomeAdvogado.HeaderText = "Nome do Advogado";
            this.NomeAdvogado.Name = "NomeAdvogado";
            this.NomeAdvogado.ReadOnly = true;
            this.NomeAdvogado.Width = 190;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 13);
            this.label8.TabIndex = 53;
            this.label8.Text = "Quantidade de processos:";
            // 
            // lbQtdeProcessos
            // 
            this.lbQtdeProcessos.AutoSize = true;
            this.lbQtdeProcessos.Location = new System.Drawing.Point(135, 95);
            this.lbQtdeProcessos.Name = "lbQtdeProcessos";
            this.lbQtdeProcessos.Size = new System.Drawing.Size(87, 13);
            this.lbQtdeProcessos.TabIndex = 54;
            this.lbQtdeProcessos.Text = "lbQtdeProcessos";
            // 
            // AgendamentoCargaFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "AgendamentoCargaFlow";
            this.Size = new System.Drawing.Size(598, 498);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAgendamentos)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProtocolosSelecionado)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MaskedTextBox tbDataRetirada;
        private System.Windows.Forms.Button btGerarRelatorio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNumAgendamentoCPFOAB;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btBuscarAgendamento;
        private System.Windows.Forms.TextBox tbFiltroCPFouOAB;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbFiltrarAdvogado;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbNomeAdvogado;
        private System.Windows.Forms.Label lbNumAgendamento;
        private System.Windows.Forms.Label lbCPFAdvogado;
        private System.Windows.Forms.Label lbOABAdvogado;
        private System.Windows.Forms.DataGridView gridAgendamentos;
        private System.Windows.Forms.DataGridView gridProtocolosSelecionado;
        private System.Windows.Forms.Button btGerarCarga;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo;
        private System.Windows.Forms.Button btExcluirProcessos;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroAgendamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataParaRetirada;
        private System.Windows.Forms.DataGridViewTextBoxColumn CPF;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeAdvogado;
        private System.Windows.Forms.Label lbQtdeProcessos;
        private System.Windows.Forms.Label label8;
    }
}
