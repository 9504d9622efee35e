namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo.Controles
{
    partial class VisualizarAndamento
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

        private void InitializeComponent()
        {
            ExtendedRichTextBox.CharStyle charStyle1 = new ExtendedRichTextBox.CharStyle();
            ExtendedRichTextBox.ParaLineSpacing paraLineSpacing1 = new ExtendedRichTextBox.ParaLineSpacing();
            ExtendedRichTextBox.ParaListStyle paraListStyle1 = new ExtendedRichTextBox.ParaListStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtFolhas = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnMovimentos = new System.Windows.Forms.Button();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDispositivo = new System.Windows.Forms.Button();
            this.checkDJE = new System.Windows.Forms.CheckBox();
            this.comboDJE = new System.Windows.Forms.ComboBox();
            this.panelDispositivo = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbTamanho = new System.Windows.Forms.Label();
            this.txtDispositivo = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelOutros = new System.Windows.Forms.Panel();
            this.txtPreAnalise = new System.Windows.Forms.TextBox();
            this.lbPre = new System.Windows.Forms.Label();
            this.cboVisibilidade = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboJuiz = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rtfEditor = new ExtendedRichTextBox();
            this.panel1.SuspendLayout();
            this.panelDispositivo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelOutros.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtFolhas);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnMovimentos);
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtData);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(899, 39);
            this.panel1.TabIndex = 0;
            // 
            // txtFolhas
            // 
            this.txtFolhas.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.txtFolhas.Location = new System.Drawing.Point(753, 9);
            this.txtFolhas.Name = "txtFolhas";
            this.txtFolhas.Size = new System.Drawing.Size(72, 22);
            this.txtFolhas.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(701, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.TabIndex = 15;
            this.label6.Text = "Folhas:";
            // 
            // btnMovimentos
            // 
            this.btnMovimentos.Location = new System.Drawing.Point(273, 7);
            this.btnMovimentos.Name = "btnMovimentos";
            this.btnMovimentos.Size = new System.Drawing.Size(25, 22);
            this.btnMovimentos.TabIndex = 13;
            this.btnMovimentos.TabStop = false;
            this.btnMovimentos.Text = "...";
            this.btnMovimentos.UseVisualStyleBackColor = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.txtDescricao.Location = new System.Drawing.Point(299, 8);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(395, 22);
            this.txtDescricao.TabIndex = 10;
            this.txtDescricao.TabStop = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.txtCodigo.Location = new System.Drawing.Point(202, 8);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(72, 22);
            this.txtCodigo.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(164, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Tipo:";
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.txtData.Location = new System.Drawing.Point(62, 8);
            this.txtData.Mask = "00/00/0000";
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(91, 22);
            this.txtData.TabIndex = 8;
            this.txtData.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "Data:";
            // 
            // btnDispositivo
            // 
            this.btnDispositivo.Enabled = false;
            this.btnDispositivo.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.btnDispositivo.Location = new System.Drawing.Point(360, 2);
            this.btnDispositivo.Name = "btnDispositivo";
            this.btnDispositivo.Size = new System.Drawing.Size(154, 23);
            this.btnDispositivo.TabIndex = 15;
            this.btnDispositivo.Text = "Ver Parte Dispositiva";
            this.btnDispositivo.UseVisualStyleBackColor = true;
            this.btnDispositivo.Click += new System.EventHandler(this.btnDispositivo_Click);
            // 
            // checkDJE
            // 
            this.checkDJE.AutoSize = true;
            this.checkDJE.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.checkDJE.Location = new System.Drawing.Point(31, 4);
            this.checkDJE.Name = "checkDJE";
            this.checkDJE.Size = new System.Drawing.Size(97, 19);
            this.checkDJE.TabIndex = 13;
            this.checkDJE.Text = "Reenviar DJE";
            this.checkDJE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkDJE.UseVisualStyleBackColor = true;
            this.checkDJE.CheckedChanged += new System.EventHandler(this.checkDJE_CheckedChanged);
            // 
            // comboDJE
            // 
            this.comboDJE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDJE.Enabled = false;
            this.comboDJE.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.comboDJE.FormattingEnabled = true;
            this.comboDJE.Location = new System.Drawing.Point(131, 2);
            this.comboDJE.Name = "comboDJE";
            this.comboDJE.Size = new System.Drawing.Size(228, 23);
            this.comboDJE.TabIndex = 14;
            // 
            // panelDispositivo
            // 
            this.panelDispositivo.Controls.Add(this.panel3);
            this.panelDispositivo.Controls.Add(this.txtDispositivo);
            this.panelDispositivo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDispositivo.Location = new System.Drawing.Point(0, 545);
            this.panelDispositivo.Name = "panelDispositivo";
            this.panelDispositivo.Size = new System.Drawing.Size(899, 0);
            this.panelDispositivo.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbTamanho);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, -23);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(899, 23);
            this.panel3.TabIndex = 1;
            // 
            // lbTamanho
            // 
            this.lbTamanho.AutoSize = true;
            this.lbTamanho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTamanho.Location = new System.Drawing.Point(436, 5);
            this.lbTamanho.Name = "lbTamanho";
            this.lbTamanho.Size = new System.Drawing.Size(41, 13);
            this.lbTamanho.TabIndex = 0;
            this.lbTamanho.Text = "label3";
            // 
            // txtDispositivo
            // 
            this.txtDispositivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDispositivo.Location = new System.Drawing.Point(0, 0);
            this.txtDispositivo.Multiline = true;
            this.txtDispositivo.Name = "txtDispositivo";
            this.txtDispositivo.Size = new System.Drawing.Size(899, 0);
            this.txtDispositivo.TabIndex = 0;
            this.txtDispositivo.TextChanged += new System.EventHandler(this.txtDispositivo_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnDispositivo);
            this.panel4.Controls.Add(this.comboDJE);
            this.panel4.Controls.Add(this.checkDJE);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 517);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(899, 28);
            this.panel4.TabIndex = 3;
            // 
            // panelOutros
            // 
            this.panelOutros.Controls.Add(this.txtPreAnalise);
            this.panelOutros.Controls.Add(this.lbPre);
            this.panelOutros.Controls.Add(this.cboVisibilidade);
            this.panelOutros.Controls.Add(this.label4);
            this.panelOutros.Controls.Add(this.comboJuiz);
            this.panelOutros.Controls.Add(this.label5);
            this.panelOutros.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOutros.Location = new System.Drawing.Point(0, 452);
            this.panelOutros.Name = "panelOutros";
            this.panelOutros.Size = new System.Drawing.Size(899, 65);
            this.panelOutros.TabIndex = 4;
            // 
            // txtPreAnalise
            // 
            this.txtPreAnalise.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.txtPreAnalise.Location = new System.Drawing.Point(557, 12);
            this.txtPreAnalise.Name = "txtPreAnalise";
            this.txtPreAnalise.ReadOnly = true;
            this.txtPreAnalise.Size = new System.Drawing.Size(294, 22);
            this.txtPreAnalise.TabIndex = 24;
            this.txtPreAnalise.Visible = false;
            // 
            // lbPre
            // 
            this.lbPre.AutoSize = true;
            this.lbPre.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPre.Location = new System.Drawing.Point(450, 15);
            this.lbPre.Name = "lbPre";
            this.lbPre.Size = new System.Drawing.Size(103, 15);
            this.lbPre.TabIndex = 25;
            this.lbPre.Text = "Pré-analisado por:";
            this.lbPre.Visible = false;
            // 
            // cboVisibilidade
            // 
            this.cboVisibilidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisibilidade.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.cboVisibilidade.FormattingEnabled = true;
            this.cboVisibilidade.Location = new System.Drawing.Point(557, 40);
            this.cboVisibilidade.Name = "cboVisibilidade";
            this.cboVisibilidade.Size = new System.Drawing.Size(232, 23);
            this.cboVisibilidade.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(480, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "Visibilidade:";
            // 
            // comboJuiz
            // 
            this.comboJuiz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJuiz.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.comboJuiz.FormattingEnabled = true;
            this.comboJuiz.Location = new System.Drawing.Point(83, 12);
            this.comboJuiz.Name = "comboJuiz";
            this.comboJuiz.Size = new System.Drawing.Size(303, 23);
            this.comboJuiz.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(47, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 15);
            this.label5.TabIndex = 21;
            this.label5.Text = "Juiz:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rtfEditor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(899, 413);
            this.panel2.TabIndex = 5;
            // 
            // rtfEditor
            // 
            this.rtfEditor.BackColor = System.Drawing.SystemColors.Window;
            this.rtfEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfEditor.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtfEditor.Location = new System.Drawing.Point(0, 0);
            this.rtfEditor.Name = "rtfEditor";
            this.rtfEditor.ReadOnly = true;
            charStyle1.Bold = false;
            charStyle1.Italic = false;
            charStyle1.Link = false;
            charStyle1.Strikeout = false;
            charStyle1.Underline = false;
            this.rtfEditor.SelectionCharStyle = charStyle1;
            this.rtfEditor.SelectionFont2 = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch);
            paraLineSpacing1.ExactSpacing = 0;
            paraLineSpacing1.SpacingStyle = ExtendedRichTextBox.ParaLineSpacing.LineSpacingStyle.Unknown;
            this.rtfEditor.SelectionLineSpacing = paraLineSpacing1;
            paraListStyle1.BulletCharCode = ((short)(0));
            paraListStyle1.NumberingStart = ((short)(0));
            paraListStyle1.Style = ExtendedRichTextBox.ParaListStyle.ListStyle.NumberAndParenthesis;
            paraListStyle1.Type = ExtendedRichTextBox.ParaListStyle.ListType.None;
            this.rtfEditor.SelectionListType = paraListStyle1;
            this.rtfEditor.SelectionOffsetType = ExtendedRichTextBox.OffsetType.None;
            this.rtfEditor.SelectionSpaceAfter = 0;
            this.rtfEditor.SelectionSpaceBefore = 0;
            this.rtfEditor.Size = new System.Drawing.Size(899, 413);
            this.rtfEditor.TabIndex = 0;
            this.rtfEditor.Text = "";
            // 
            // VisualizarAndamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelOutros);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelDispositivo);
            this.Controls.Add(this.panel1);
            this.Name = "CtlVisAndamento";
            this.Size = new System.Drawing.Size(899, 545);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelDispositivo.ResumeLayout(false);
            this.panelDispositivo.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelOutros.ResumeLayout(false);
            this.panelOutros.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnMovimentos;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox txtData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFolhas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnDispositivo;
        private System.Windows.Forms.CheckBox checkDJE;
        private System.Windows.Forms.ComboBox comboDJE;
        private System.Windows.Forms.Panel panelDispositivo;
        private System.Windows.Forms.TextBox txtDispositivo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelOutros;
        private System.Windows.Forms.TextBox txtPreAnalise;
        private System.Windows.Forms.Label lbPre;
        private System.Windows.Forms.ComboBox cboVisibilidade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboJuiz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private ExtendedRichTextBox rtfEditor;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbTamanho;
    }
}
