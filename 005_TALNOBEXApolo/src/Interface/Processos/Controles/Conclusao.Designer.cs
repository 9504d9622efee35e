namespace TALNOBEX.Apolo.Interface.Processos.Controles
{
    partial class Conclusao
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
            this.panelEscaninho = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cboEscaninho = new System.Windows.Forms.ComboBox();
            this.panelLotacaoDestino = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cboLotacaoDestino = new System.Windows.Forms.ComboBox();
            this.panelTipoConclusao = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.checkUrgente = new System.Windows.Forms.CheckBox();
            this.cboTipoConclusao = new System.Windows.Forms.ComboBox();
            this.panelEscaninho.SuspendLayout();
            this.panelLotacaoDestino.SuspendLayout();
            this.panelTipoConclusao.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEscaninho
            // 
            this.panelEscaninho.Controls.Add(this.label3);
            this.panelEscaninho.Controls.Add(this.cboEscaninho);
            this.panelEscaninho.Location = new System.Drawing.Point(15, 67);
            this.panelEscaninho.Name = "panelEscaninho";
            this.panelEscaninho.Size = new System.Drawing.Size(601, 28);
            this.panelEscaninho.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(52, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Escaninho:";
            // 
            // cboEscaninho
            // 
            this.cboEscaninho.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEscaninho.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEscaninho.FormattingEnabled = true;
            this.cboEscaninho.Location = new System.Drawing.Point(118, 4);
            this.cboEscaninho.Name = "cboEscaninho";
            this.cboEscaninho.Size = new System.Drawing.Size(465, 21);
            this.cboEscaninho.TabIndex = 19;
            // 
            // panelLotacaoDestino
            // 
            this.panelLotacaoDestino.Controls.Add(this.label4);
            this.panelLotacaoDestino.Controls.Add(this.cboLotacaoDestino);
            this.panelLotacaoDestino.Location = new System.Drawing.Point(15, 35);
            this.panelLotacaoDestino.Name = "panelLotacaoDestino";
            this.panelLotacaoDestino.Size = new System.Drawing.Size(601, 26);
            this.panelLotacaoDestino.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Lotação Destino:";
            // 
            // cboLotacaoDestino
            // 
            this.cboLotacaoDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLotacaoDestino.FormattingEnabled = true;
            this.cboLotacaoDestino.Location = new System.Drawing.Point(118, 3);
            this.cboLotacaoDestino.Name = "cboLotacaoDestino";
            this.cboLotacaoDestino.Size = new System.Drawing.Size(465, 21);
            this.cboLotacaoDestino.TabIndex = 20;
            // 
            // panelTipoConclusao
            // 
            this.panelTipoConclusao.Controls.Add(this.label2);
            this.panelTipoConclusao.Controls.Add(this.checkUrgente);
            this.panelTipoConclusao.Controls.Add(this.cboTipoConclusao);
            this.panelTipoConclusao.Location = new System.Drawing.Point(15, 3);
            this.panelTipoConclusao.Name = "panelTipoConclusao";
            this.panelTipoConclusao.Size = new System.Drawing.Size(601, 26);
            this.panelTipoConclusao.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Tipo da Conclusão:";
            // 
            // checkUrgente
            // 
            this.checkUrgente.AutoSize = true;
            this.checkUrgente.Location = new System.Drawing.Point(341, 6);
            this.checkUrgente.Name = "checkUrgente";
            this.checkUrgente.Size = new System.Drawing.Size(64, 17);
            this.checkUrgente.TabIndex = 21;
            this.checkUrgente.Text = "Urgente";
            this.checkUrgente.UseVisualStyleBackColor = true;
            // 
            // cboTipoConclusao
            // 
            this.cboTipoConclusao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoConclusao.FormattingEnabled = true;
            this.cboTipoConclusao.Location = new System.Drawing.Point(118, 2);
            this.cboTipoConclusao.Name = "cboTipoConclusao";
            this.cboTipoConclusao.Size = new System.Drawing.Size(212, 21);
            this.cboTipoConclusao.TabIndex = 18;
            this.cboTipoConclusao.SelectedIndexChanged += new System.EventHandler(this.cboTipoConclusao_SelectedIndexChanged);
            // 
            // Conclusao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEscaninho);
            this.Controls.Add(this.panelLotacaoDestino);
            this.Controls.Add(this.panelTipoConclusao);
            this.Name = "Conclusao";
            this.Size = new System.Drawing.Size(619, 97);
            this.panelEscaninho.ResumeLayout(false);
            this.panelEscaninho.PerformLayout();
            this.panelLotacaoDestino.ResumeLayout(false);
            this.panelLotacaoDestino.PerformLayout();
            this.panelTipoConclusao.ResumeLayout(false);
            this.panelTipoConclusao.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelEscaninho;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboEscaninho;
        private System.Windows.Forms.Panel panelLotacaoDestino;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboLotacaoDestino;
        private System.Windows.Forms.Panel panelTipoConclusao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkUrgente;
        private System.Windows.Forms.ComboBox cboTipoConclusao;
    }
}
