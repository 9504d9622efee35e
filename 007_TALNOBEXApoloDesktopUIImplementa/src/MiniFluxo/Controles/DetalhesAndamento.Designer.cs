namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo.Controles
{
    partial class DetalhesAndamento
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
            this.panelAndamento = new System.Windows.Forms.Panel();
            this.txtFolhas = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnMovimentos = new System.Windows.Forms.Button();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelDispositivo = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelOutros = new System.Windows.Forms.Panel();
            this.lbTamanho = new System.Windows.Forms.Label();
            this.checkMandado = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.comboJuiz = new System.Windows.Forms.ComboBox();
            this.gbVisibilidade = new System.Windows.Forms.GroupBox();
            this.raConfidencial3 = new System.Windows.Forms.RadioButton();
            this.raConfidencial1 = new System.Windows.Forms.RadioButton();
            this.raTodos = new System.Windows.Forms.RadioButton();
            this.raConfidencial2 = new System.Windows.Forms.RadioButton();
            this.gbConfirmado = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.raConfirmado = new System.Windows.Forms.RadioButton();
            this.gbPre = new System.Windows.Forms.GroupBox();
            this.raPreNao = new System.Windows.Forms.RadioButton();
            this.raPreAnalisado = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboPessoa = new System.Windows.Forms.ComboBox();
            this.gbCorreicao = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.raCorreicao = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panelDJE = new System.Windows.Forms.Panel();
            this.comboDJE = new System.Windows.Forms.ComboBox();
            this.btnPalavraChave = new System.Windows.Forms.Button();
            this.checkDJE = new System.Windows.Forms.CheckBox();
            this.btnDispositivo = new System.Windows.Forms.Button();
            this.btAnexo = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tbArquivoAnexado = new System.Windows.Forms.TextBox();
            this.panelDetalhes = new System.Windows.Forms.Panel();
            this.btExcluirAnexo = new System.Windows.Forms.Button();
            this.panelAndamento.SuspendLayout();
            this.panelDispositivo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelOutros.SuspendLayout();
            this.gbVisibilidade.SuspendLayout();
            this.gbConfirmado.SuspendLayout();
            this.gbPre.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbCorreicao.SuspendLayout();
            this.panelDJE.SuspendLayout();
            this.panelDetalhes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAndamento
            // 
            this.panelAndamento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAndamento.Controls.Add(this.txtFolhas);
            this.panelAndamento.Controls.Add(this.label6);
            this.panelAndamento.Controls.Add(this.btnMovimentos);
            this.panelAndamento.Controls.Add(this.txtDescricao);
            this.panelAndamento.Controls.Add(this.txtCodigo);
            this.panelAndamento.Controls.Add(this.label2);
            this.panelAndamento.Controls.Add(this.txtData);
            this.panelAndamento.Controls.Add(this.label1);
            this.panelAndamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAndamento.Location = new System.Drawing.Point(0, 0);
            this.panelAndamento.Name = "panelAndamento";
            this.panelAndamento.Size = new System.Drawing.Size(877, 71);
            this.panelAndamento.TabIndex = 0;
            // 
            // txtFolhas
            // 
            this.txtFolhas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolhas.Location = new System.Drawing.Point(739, 36);
            this.txtFolhas.Name = "txtFolhas";
            this.txtFolhas.Size = new System.Drawing.Size(72, 20);
            this.txtFolhas.TabIndex = 3;
            this.txtFolhas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(690, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.TabIndex = 17;
            this.label6.Text = "Folhas:";
            // 
            // btnMovimentos
            // 
            this.btnMovimentos.Location = new System.Drawing.Point(313, 36);
            this.btnMovimentos.Name = "btnMovimentos";
            this.btnMovimentos.Size = new System.Drawing.Size(25, 22);
            this.btnMovimentos.TabIndex = 7;
            this.btnMovimentos.TabStop = false;
            this.btnMovimentos.Text = "...";
            this.btnMovimentos.UseVisualStyleBackColor = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(339, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(346, 20);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.TabStop = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new System.Drawing.Point(242, 37);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(72, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(204, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Tipo:";
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.Location = new System.Drawing.Point(102, 37);
            this.txtData.Mask = "00/00/0000";
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(91, 20);
            this.txtData.TabIndex = 0;
            this.txtData.ValidatingType = typeof(System.DateTime);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.Validated += new System.EventHandler(this.txtData_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(64, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Data:";
            // 
            // panelDispositivo
            // 
            this.panelDispositivo.Controls.Add(this.panel5);
            this.panelDispositivo.Controls.Add(this.panel4);
            this.panelDispositivo.Controls.Add(this.panel3);
            this.panelDispositivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDispositivo.Location = new System.Drawing.Point(0, 321);
            this.panelDispositivo.Name = "panelDispositivo";
            this.panelDispositivo.Size = new System.Drawing.Size(877, 0);
            this.panelDispositivo.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.textBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(96, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(735, 0);
            this.panel5.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(735, 0);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(831, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(46, 0);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(96, 0);
            this.panel3.TabIndex = 0;
            // 
            // panelOutros
            // 
            this.panelOutros.Controls.Add(this.lbTamanho);
            this.panelOutros.Controls.Add(this.checkMandado);
            this.panelOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutros.Location = new System.Drawing.Point(0, 321);
            this.panelOutros.Name = "panelOutros";
            this.panelOutros.Size = new System.Drawing.Size(877, 199);
            this.panelOutros.TabIndex = 2;
            // 
            // lbTamanho
            // 
            this.lbTamanho.AutoSize = true;
            this.lbTamanho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTamanho.Location = new System.Drawing.Point(337, 4);
            this.lbTamanho.Name = "lbTamanho";
            this.lbTamanho.Size = new System.Drawing.Size(41, 13);
            this.lbTamanho.TabIndex = 1;
            this.lbTamanho.Text = "label4";
            this.lbTamanho.Visible = false;
            // 
            // checkMandado
            // 
            this.checkMandado.AutoSize = true;
            this.checkMandado.Enabled = false;
            this.checkMandado.Location = new System.Drawing.Point(101, 3);
            this.checkMandado.Name = "checkMandado";
            this.checkMandado.Size = new System.Drawing.Size(228, 17);
            this.checkMandado.TabIndex = 0;
            this.checkMandado.Text = "Despacho/Decisão Serve Como Mandado";
            this.checkMandado.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(69, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Juiz:";
            // 
            // comboJuiz
            // 
            this.comboJuiz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboJuiz.FormattingEnabled = true;
            this.comboJuiz.Location = new System.Drawing.Point(102, 16);
            this.comboJuiz.Name = "comboJuiz";
            this.comboJuiz.Size = new System.Drawing.Size(319, 21);
            this.comboJuiz.TabIndex = 0;
            this.comboJuiz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // gbVisibilidade
            // 
            this.gbVisibilidade.Controls.Add(this.raConfidencial2);
            this.gbVisibilidade.Controls.Add(this.raTodos);
            this.gbVisibilidade.Controls.Add(this.raConfidencial1);
            this.gbVisibilidade.Controls.Add(this.raConfidencial3);
            this.gbVisibilidade.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbVisibilidade.Location = new System.Drawing.Point(102, 47);
            this.gbVisibilidade.Name = "gbVisibilidade";
            this.gbVisibilidade.Size = new System.Drawing.Size(689, 52);
            this.gbVisibilidade.TabIndex = 3;
            this.gbVisibilidade.TabStop = false;
            this.gbVisibilidade.Text = "Visibilidade";
            // 
            // raConfidencial3
            // 
            this.raConfidencial3.AutoSize = true;
            this.raConfidencial3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raConfidencial3.Location = new System.Drawing.Point(488, 22);
            this.raConfidencial3.Name = "raConfidencial3";
            this.raConfidencial3.Size = new System.Drawing.Size(184, 17);
            this.raConfidencial3.TabIndex = 3;
            this.raConfidencial3.Tag = "3";
            this.raConfidencial3.Text = "Só Gestor/Gabinete(Confidencial)";
            this.raConfidencial3.UseVisualStyleBackColor = true;
            this.raConfidencial3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // raConfidencial1
            // 
            this.raConfidencial1.AutoSize = true;
            this.raConfidencial1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raConfidencial1.Location = new System.Drawing.Point(89, 22);
            this.raConfidencial1.Name = "raConfidencial1";
            this.raConfidencial1.Size = new System.Drawing.Size(174, 17);
            this.raConfidencial1.TabIndex = 1;
            this.raConfidencial1.Tag = "1";
            this.raConfidencial1.Text = "Escrivania/Gabinete/Adv.Proc.";
            this.raConfidencial1.UseVisualStyleBackColor = true;
            this.raConfidencial1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // raTodos
            // 
            this.raTodos.AutoSize = true;
            this.raTodos.Checked = true;
            this.raTodos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raTodos.Location = new System.Drawing.Point(25, 22);
            this.raTodos.Name = "raTodos";
            this.raTodos.Size = new System.Drawing.Size(55, 17);
            this.raTodos.TabIndex = 0;
            this.raTodos.TabStop = true;
            this.raTodos.Tag = "0";
            this.raTodos.Text = "Todos";
            this.raTodos.UseVisualStyleBackColor = true;
            this.raTodos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // raConfidencial2
            // 
            this.raConfidencial2.AutoSize = true;
            this.raConfidencial2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raConfidencial2.Location = new System.Drawing.Point(270, 22);
            this.raConfidencial2.Name = "raConfidencial2";
            this.raConfidencial2.Size = new System.Drawing.Size(202, 17);
            this.raConfidencial2.TabIndex = 2;
            this.raConfidencial2.Tag = "2";
            this.raConfidencial2.Text = "Só Escrivania/Gabinete(Confidencial)";
            this.raConfidencial2.UseVisualStyleBackColor = true;
            this.raConfidencial2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // gbConfirmado
            // 
            this.gbConfirmado.Controls.Add(this.raConfirmado);
            this.gbConfirmado.Controls.Add(this.radioButton5);
            this.gbConfirmado.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbConfirmado.Location = new System.Drawing.Point(102, 111);
            this.gbConfirmado.Name = "gbConfirmado";
            this.gbConfirmado.Size = new System.Drawing.Size(125, 58);
            this.gbConfirmado.TabIndex = 4;
            this.gbConfirmado.TabStop = false;
            this.gbConfirmado.Text = "Confirmado";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radioButton5.Location = new System.Drawing.Point(67, 23);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(45, 17);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Não";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // raConfirmado
            // 
            this.raConfirmado.AutoSize = true;
            this.raConfirmado.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.raConfirmado.Location = new System.Drawing.Point(19, 23);
            this.raConfirmado.Name = "raConfirmado";
            this.raConfirmado.Size = new System.Drawing.Size(42, 17);
            this.raConfirmado.TabIndex = 0;
            this.raConfirmado.Text = "Sim";
            this.raConfirmado.UseVisualStyleBackColor = true;
            this.raConfirmado.CheckedChanged += new System.EventHandler(this.raConfirmado_CheckedChanged);
            this.raConfirmado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // gbPre
            // 
            this.gbPre.Controls.Add(this.raPreAnalisado);
            this.gbPre.Controls.Add(this.raPreNao);
            this.gbPre.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbPre.Location = new System.Drawing.Point(235, 111);
            this.gbPre.Name = "gbPre";
            this.gbPre.Size = new System.Drawing.Size(121, 58);
            this.gbPre.TabIndex = 5;
            this.gbPre.TabStop = false;
            this.gbPre.Text = "Pré-Analisado";
            // 
            // raPreNao
            // 
            this.raPreNao.AutoSize = true;
            this.raPreNao.Checked = true;
            this.raPreNao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.raPreNao.Location = new System.Drawing.Point(19, 23);
            this.raPreNao.Name = "raPreNao";
            this.raPreNao.Size = new System.Drawing.Size(45, 17);
            this.raPreNao.TabIndex = 0;
            this.raPreNao.TabStop = true;
            this.raPreNao.Text = "Não";
            this.raPreNao.UseVisualStyleBackColor = true;
            this.raPreNao.CheckedChanged += new System.EventHandler(this.raPreNao_CheckedChanged);
            this.raPreNao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // raPreAnalisado
            // 
            this.raPreAnalisado.AutoSize = true;
            this.raPreAnalisado.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.raPreAnalisado.Location = new System.Drawing.Point(70, 23);
            this.raPreAnalisado.Name = "raPreAnalisado";
            this.raPreAnalisado.Size = new System.Drawing.Size(42, 17);
            this.raPreAnalisado.TabIndex = 1;
            this.raPreAnalisado.Text = "Sim";
            this.raPreAnalisado.UseVisualStyleBackColor = true;
            this.raPreAnalisado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboPessoa);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(362, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(428, 58);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Encaminhar para outro Usuário";
            // 
            // cboPessoa
            // 
            this.cboPessoa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPessoa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPessoa.Enabled = false;
            this.cboPessoa.FormattingEnabled = true;
            this.cboPessoa.Location = new System.Drawing.Point(10, 22);
            this.cboPessoa.Name = "cboPessoa";
            this.cboPessoa.Size = new System.Drawing.Size(402, 21);
            this.cboPessoa.TabIndex = 0;
            this.cboPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // gbCorreicao
            // 
            this.gbCorreicao.Controls.Add(this.raCorreicao);
            this.gbCorreicao.Controls.Add(this.radioButton2);
            this.gbCorreicao.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbCorreicao.Location = new System.Drawing.Point(527, 7);
            this.gbCorreicao.Name = "gbCorreicao";
            this.gbCorreicao.Size = new System.Drawing.Size(120, 31);
            this.gbCorreicao.TabIndex = 1;
            this.gbCorreicao.TabStop = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radioButton2.Location = new System.Drawing.Point(62, 10);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(45, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Não";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // raCorreicao
            // 
            this.raCorreicao.AutoSize = true;
            this.raCorreicao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.raCorreicao.Location = new System.Drawing.Point(14, 10);
            this.raCorreicao.Name = "raCorreicao";
            this.raCorreicao.Size = new System.Drawing.Size(42, 17);
            this.raCorreicao.TabIndex = 0;
            this.raCorreicao.Text = "Sim";
            this.raCorreicao.UseVisualStyleBackColor = true;
            this.raCorreicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(445, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "Em Correição:";
            // 
            // panelDJE
            // 
            this.panelDJE.Controls.Add(this.btExcluirAnexo);
            this.panelDJE.Controls.Add(this.tbArquivoAnexado);
            this.panelDJE.Controls.Add(this.label4);
            this.panelDJE.Controls.Add(this.btAnexo);
            this.panelDJE.Controls.Add(this.btnDispositivo);
            this.panelDJE.Controls.Add(this.checkDJE);
            this.panelDJE.Controls.Add(this.btnPalavraChave);
            this.panelDJE.Controls.Add(this.comboDJE);
            this.panelDJE.Location = new System.Drawing.Point(66, 173);
            this.panelDJE.Name = "panelDJE";
            this.panelDJE.Size = new System.Drawing.Size(724, 71);
            this.panelDJE.TabIndex = 11;
            // 
            // comboDJE
            // 
            this.comboDJE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDJE.Enabled = false;
            this.comboDJE.FormattingEnabled = true;
            this.comboDJE.Location = new System.Drawing.Point(124, 2);
            this.comboDJE.Name = "comboDJE";
            this.comboDJE.Size = new System.Drawing.Size(205, 21);
            this.comboDJE.TabIndex = 12;
            // 
            // btnPalavraChave
            // 
            this.btnPalavraChave.Location = new System.Drawing.Point(483, 2);
            this.btnPalavraChave.Name = "btnPalavraChave";
            this.btnPalavraChave.Size = new System.Drawing.Size(105, 22);
            this.btnPalavraChave.TabIndex = 14;
            this.btnPalavraChave.Text = "Palavras Chaves";
            this.btnPalavraChave.UseVisualStyleBackColor = true;
            this.btnPalavraChave.Visible = false;
            // 
            // checkDJE
            // 
            this.checkDJE.AutoSize = true;
            this.checkDJE.Location = new System.Drawing.Point(35, 4);
            this.checkDJE.Name = "checkDJE";
            this.checkDJE.Size = new System.Drawing.Size(87, 17);
            this.checkDJE.TabIndex = 11;
            this.checkDJE.Text = "Expedir1DJE";
            this.checkDJE.UseVisualStyleBackColor = true;
            this.checkDJE.CheckedChanged += new System.EventHandler(this.checkDJE_CheckedChanged);
            this.checkDJE.MouseEnter += new System.EventHandler(this.checkDJE_MouseEnter);
            // 
            // btnDispositivo
            // 
            this.btnDispositivo.Enabled = false;
            this.btnDispositivo.Location = new System.Drawing.Point(335, 2);
            this.btnDispositivo.Name = "btnDispositivo";
            this.btnDispositivo.Size = new System.Drawing.Size(142, 22);
            this.btnDispositivo.TabIndex = 13;
            this.btnDispositivo.Text = "Ver Parte Dispositiva";
            this.btnDispositivo.UseVisualStyleBackColor = true;
            this.btnDispositivo.Click += new System.EventHandler(this.btnDispositivo_Click);
            // 
            // btAnexo
            // 
            this.btAnexo.Location = new System.Drawing.Point(483, 30);
            this.btAnexo.Name = "btAnexo";
            this.btAnexo.Size = new System.Drawing.Size(105, 38);
            this.btAnexo.TabIndex = 15;
            this.btAnexo.Text = "Anexar arquivo...";
            this.btAnexo.UseVisualStyleBackColor = true;
            this.btAnexo.Click += new System.EventHandler(this.btAnexo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Arquivo anexado:";
            // 
            // tbArquivoAnexado
            // 
            this.tbArquivoAnexado.Location = new System.Drawing.Point(130, 40);
            this.tbArquivoAnexado.Name = "tbArquivoAnexado";
            this.tbArquivoAnexado.Size = new System.Drawing.Size(347, 20);
            this.tbArquivoAnexado.TabIndex = 18;
            this.tbArquivoAnexado.Text = "Nenhum arquivo anexado.";
            // 
            // panelDetalhes
            // 
            this.panelDetalhes.Controls.Add(this.panelDJE);
            this.panelDetalhes.Controls.Add(this.label3);
            this.panelDetalhes.Controls.Add(this.gbCorreicao);
            this.panelDetalhes.Controls.Add(this.groupBox2);
            this.panelDetalhes.Controls.Add(this.gbPre);
            this.panelDetalhes.Controls.Add(this.gbConfirmado);
            this.panelDetalhes.Controls.Add(this.gbVisibilidade);
            this.panelDetalhes.Controls.Add(this.comboJuiz);
            this.panelDetalhes.Controls.Add(this.label5);
            this.panelDetalhes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetalhes.Location = new System.Drawing.Point(0, 71);
            this.panelDetalhes.Name = "panelDetalhes";
            this.panelDetalhes.Size = new System.Drawing.Size(877, 250);
            this.panelDetalhes.TabIndex = 1;
            // 
            // btExcluirAnexo
            // 
            this.btExcluirAnexo.Location = new System.Drawing.Point(594, 30);
            this.btExcluirAnexo.Name = "btExcluirAnexo";
            this.btExcluirAnexo.Size = new System.Drawing.Size(114, 38);
            this.btExcluirAnexo.TabIndex = 19;
            this.btExcluirAnexo.Text = "Excluir anexo";
            this.btExcluirAnexo.UseVisualStyleBackColor = true;
            this.btExcluirAnexo.Click += new System.EventHandler(this.btExcluirAnexo_Click);
            // 
            // DetalhesAndamento
            // 
            this.Controls.Add(this.panelOutros);
            this.Controls.Add(this.panelDispositivo);
            this.Controls.Add(this.panelDetalhes);
            this.Controls.Add(this.panelAndamento);
            this.Name = "DetalhesAndamento";
            this.Size = new System.Drawing.Size(877, 520);
            this.panelAndamento.ResumeLayout(false);
            this.panelAndamento.PerformLayout();
            this.panelDispositivo.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panelOutros.ResumeLayout(false);
            this.panelOutros.PerformLayout();
            this.gbVisibilidade.ResumeLayout(false);
            this.gbVisibilidade.PerformLayout();
            this.gbConfirmado.ResumeLayout(false);
            this.gbConfirmado.PerformLayout();
            this.gbPre.ResumeLayout(false);
            this.gbPre.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbCorreicao.ResumeLayout(false);
            this.gbCorreicao.PerformLayout();
            this.panelDJE.ResumeLayout(false);
            this.panelDJE.PerformLayout();
            this.panelDetalhes.ResumeLayout(false);
            this.panelDetalhes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelAndamento;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox txtData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMovimentos;
        private System.Windows.Forms.Panel panelDispositivo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelOutros;
        private System.Windows.Forms.CheckBox checkMandado;
        private System.Windows.Forms.Label lbTamanho;
        private System.Windows.Forms.TextBox txtFolhas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboJuiz;
        private System.Windows.Forms.GroupBox gbVisibilidade;
        private System.Windows.Forms.RadioButton raConfidencial2;
        private System.Windows.Forms.RadioButton raTodos;
        private System.Windows.Forms.RadioButton raConfidencial1;
        private System.Windows.Forms.RadioButton raConfidencial3;
        private System.Windows.Forms.GroupBox gbConfirmado;
        private System.Windows.Forms.RadioButton raConfirmado;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.GroupBox gbPre;
        private System.Windows.Forms.RadioButton raPreAnalisado;
        private System.Windows.Forms.RadioButton raPreNao;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cboPessoa;
        private System.Windows.Forms.GroupBox gbCorreicao;
        private System.Windows.Forms.RadioButton raCorreicao;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelDJE;
        private System.Windows.Forms.TextBox tbArquivoAnexado;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btAnexo;
        private System.Windows.Forms.Button btnDispositivo;
        private System.Windows.Forms.CheckBox checkDJE;
        private System.Windows.Forms.Button btnPalavraChave;
        private System.Windows.Forms.ComboBox comboDJE;
        private System.Windows.Forms.Panel panelDetalhes;
        private System.Windows.Forms.Button btExcluirAnexo;
    }
}
