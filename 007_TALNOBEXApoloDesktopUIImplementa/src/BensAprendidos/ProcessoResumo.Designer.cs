namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos {
    partial class ProcessoResumo {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.grbProcesso = new System.Windows.Forms.GroupBox();
            this.tvOficio = new System.Windows.Forms.TreeView();
            this.lblNumeroInquerito = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProtocolo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.grbProcesso.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbProcesso
            // 
            this.grbProcesso.Controls.Add(this.tvOficio);
            this.grbProcesso.Controls.Add(this.lblNumeroInquerito);
            this.grbProcesso.Controls.Add(this.label2);
            this.grbProcesso.Controls.Add(this.lblProtocolo);
            this.grbProcesso.Controls.Add(this.label1);
            this.grbProcesso.Location = new System.Drawing.Point(23, 15);
            this.grbProcesso.Name = "grbProcesso";
            this.grbProcesso.Size = new System.Drawing.Size(817, 433);
            this.grbProcesso.TabIndex = 0;
            this.grbProcesso.TabStop = false;
            this.grbProcesso.Text = "Processo";
            // 
            // tvOficio
            // 
            this.tvOficio.Location = new System.Drawing.Point(23, 69);
            this.tvOficio.Name = "tvOficio";
            this.tvOficio.Size = new System.Drawing.Size(771, 342);
            this.tvOficio.TabIndex = 8;
            // 
            // lblNumeroInquerito
            // 
            this.lblNumeroInquerito.AutoSize = true;
            this.lblNumeroInquerito.Location = new System.Drawing.Point(317, 32);
            this.lblNumeroInquerito.Name = "lblNumeroInquerito";
            this.lblNumeroInquerito.Size = new System.Drawing.Size(0, 13);
            this.lblNumeroInquerito.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Número do Inquérito:";
            // 
            // lblProtocolo
            // 
            this.lblProtocolo.AutoSize = true;
            this.lblProtocolo.Location = new System.Drawing.Point(81, 32);
            this.lblProtocolo.Name = "lblProtocolo";
            this.lblProtocolo.Size = new System.Drawing.Size(0, 13);
            this.lblProtocolo.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Protocolo:";
            // 
            // btnVoltar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(23, 465);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(110, 23);
            this.btnVoltar.TabIndex = 11;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // ProcessoResumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.grbProcesso);
            this.Name = "ProcessoResumo";
            this.Size = new System.Drawing.Size(862, 558);
            this.grbProcesso.ResumeLayout(false);
            this.grbProcesso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbProcesso;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.Label lblNumeroInquerito;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProtocolo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView tvOficio;
    }

}
