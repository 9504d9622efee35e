namespace TALNOBEX.Apolo.Interface.Processos.Controles
{
    partial class Outras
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
            this.cboLotacao = new System.Windows.Forms.ComboBox();
            this.cboInstituicao = new System.Windows.Forms.ComboBox();
            this.panelEscaninho = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboEscaninho = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelEscaninho.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboLotacao
            // 
            this.cboLotacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLotacao.FormattingEnabled = true;
            this.cboLotacao.Location = new System.Drawing.Point(118, 31);
            this.cboLotacao.Name = "cboLotacao";
            this.cboLotacao.Size = new System.Drawing.Size(456, 21);
            this.cboLotacao.TabIndex = 18;
            this.cboLotacao.SelectedIndexChanged += new System.EventHandler(this.cboLotacao_SelectedIndexChanged);
            // 
            // cboInstituicao
            // 
            this.cboInstituicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstituicao.FormattingEnabled = true;
            this.cboInstituicao.Location = new System.Drawing.Point(118, 4);
            this.cboInstituicao.Name = "cboInstituicao";
            this.cboInstituicao.Size = new System.Drawing.Size(149, 21);
            this.cboInstituicao.TabIndex = 17;
            this.cboInstituicao.SelectedIndexChanged += new System.EventHandler(this.comboInstituicao_SelectedIndexChanged);
            // 
            // panelEscaninho
            // 
            this.panelEscaninho.Controls.Add(this.label2);
            this.panelEscaninho.Controls.Add(this.label1);
            this.panelEscaninho.Controls.Add(this.cboEscaninho);
            this.panelEscaninho.Controls.Add(this.cboLotacao);
            this.panelEscaninho.Controls.Add(this.label3);
            this.panelEscaninho.Controls.Add(this.cboInstituicao);
            this.panelEscaninho.Location = new System.Drawing.Point(15, 5);
            this.panelEscaninho.Name = "panelEscaninho";
            this.panelEscaninho.Size = new System.Drawing.Size(597, 89);
            this.panelEscaninho.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Escaninho:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Entidade/Lotação:";
            // 
            // cboEscaninho
            // 
            this.cboEscaninho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEscaninho.FormattingEnabled = true;
            this.cboEscaninho.Location = new System.Drawing.Point(118, 58);
            this.cboEscaninho.Name = "cboEscaninho";
            this.cboEscaninho.Size = new System.Drawing.Size(456, 21);
            this.cboEscaninho.TabIndex = 19;
            this.cboEscaninho.SelectedIndexChanged += new System.EventHandler(this.cboEscaninho_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(81, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Tipo:";
            // 
            // Outras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEscaninho);
            this.Name = "Outras";
            this.Size = new System.Drawing.Size(636, 94);
            this.panelEscaninho.ResumeLayout(false);
            this.panelEscaninho.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cboLotacao;
        private System.Windows.Forms.ComboBox cboInstituicao;
        private System.Windows.Forms.Panel panelEscaninho;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboEscaninho;
    }
}
