namespace TALNOBEX.Apolo.Interface.Processos.Controles
{
    partial class Entidades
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
            this.label3 = new System.Windows.Forms.Label();
            this.cboEscaninho = new System.Windows.Forms.ComboBox();
            this.panelEscaninho = new System.Windows.Forms.Panel();
            this.panelEscaninho.SuspendLayout();
            this.SuspendLayout();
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
            this.cboEscaninho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEscaninho.FormattingEnabled = true;
            this.cboEscaninho.Location = new System.Drawing.Point(118, 4);
            this.cboEscaninho.Name = "cboEscaninho";
            this.cboEscaninho.Size = new System.Drawing.Size(465, 21);
            this.cboEscaninho.TabIndex = 19;
            // 
            // panelEscaninho
            // 
            this.panelEscaninho.Controls.Add(this.label3);
            this.panelEscaninho.Controls.Add(this.cboEscaninho);
            this.panelEscaninho.Location = new System.Drawing.Point(15, 3);
            this.panelEscaninho.Name = "panelEscaninho";
            this.panelEscaninho.Size = new System.Drawing.Size(601, 28);
            this.panelEscaninho.TabIndex = 29;
            // 
            // Entidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEscaninho);
            this.Name = "Entidades";
            this.Size = new System.Drawing.Size(627, 33);
            this.panelEscaninho.ResumeLayout(false);
            this.panelEscaninho.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboEscaninho;
        private System.Windows.Forms.Panel panelEscaninho;
    }
}
