namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital
{
    partial class FormControleSelo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormControleSelo));
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancela = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnVisualizar = new System.Windows.Forms.Button();
            this.btnGravarE = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.pnFundo = new System.Windows.Forms.Panel();
            this.panCarregando = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.expedicao1 = new TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.MainExpedicao();
            this.cabecalhoExpedicao1 = new TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.CabecalhoExpedicao();
            this.panel3.SuspendLayout();
            this.pnFundo.SuspendLayout();
            this.panCarregando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCancela);
            this.panel3.Controls.Add(this.btnExcluir);
            this.panel3.Controls.Add(this.btnVisualizar);
            this.panel3.Controls.Add(this.btnGravarE);
            this.panel3.Controls.Add(this.btnAlterar);
            this.panel3.Controls.Add(this.btnNovo);
            this.panel3.Controls.Add(this.btnCancelar);
            this.panel3.Controls.Add(this.btnFechar);
            this.panel3.Controls.Add(this.btnGravar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 551);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(864, 42);
            this.panel3.TabIndex = 4;
            // 
            // btnCancela
            // 
            this.btnCancela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancela.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancela.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancela.Enabled = false;
            this.btnCancela.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancela.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCancela.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancela.Location = new System.Drawing.Point(444, 3);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.Size = new System.Drawing.Size(98, 31);
            this.btnCancela.TabIndex = 71;
            this.btnCancela.TabStop = false;
            this.btnCancela.Text = "&Cancelar Selo";
            this.btnCancela.UseVisualStyleBackColor = false;
            this.btnCancela.Visible = false;
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcluir.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnExcluir.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExcluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcluir.Location = new System.Drawing.Point(542, 3);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(61, 31);
            this.btnExcluir.TabIndex = 70;
            this.btnExcluir.TabStop = false;
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.UseVisualStyleBackColor = false;
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnVisualizar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVisualizar.Enabled = false;
            this.btnVisualizar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnVisualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVisualizar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVisualizar.Location = new System.Drawing.Point(12, 3);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(179, 31);
            this.btnVisualizar.TabIndex = 69;
            this.btnVisualizar.TabStop = false;
            this.btnVisualizar.Text = "&Visualizar Documento Selado";
            this.btnVisualizar.UseVisualStyleBackColor = false;
            this.btnVisualizar.Visible = false;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnGravarE
            // 
            this.btnGravarE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGravarE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGravarE.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGravarE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGravarE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGravarE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGravarE.Location = new System.Drawing.Point(427, 3);
            this.btnGravarE.Name = "btnGravarE";
            this.btnGravarE.Size = new System.Drawing.Size(107, 31);
            this.btnGravarE.TabIndex = 68;
            this.btnGravarE.TabStop = false;
            this.btnGravarE.Text = "&Salvar e Enviar";
            this.btnGravarE.UseVisualStyleBackColor = false;
            this.btnGravarE.Click += new System.EventHandler(this.btnGravarE_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAlterar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAlterar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAlterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAlterar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAlterar.Location = new System.Drawing.Point(534, 3);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(70, 31);
            this.btnAlterar.TabIndex = 67;
            this.btnAlterar.TabStop = false;
            this.btnAlterar.Text = "&Alterar";
            this.btnAlterar.UseVisualStyleBackColor = false;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnNovo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNovo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNovo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNovo.Location = new System.Drawing.Point(604, 3);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(111, 31);
            this.btnNovo.TabIndex = 66;
            this.btnNovo.TabStop = false;
            this.btnNovo.Text = "&Novo Documento";
            this.btnNovo.UseVisualStyleBackColor = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancelar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(715, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 31);
            this.btnCancelar.TabIndex = 65;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnFechar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFechar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(785, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(68, 31);
            this.btnFechar.TabIndex = 63;
            this.btnFechar.TabStop = false;
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGravar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGravar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGravar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGravar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGravar.Location = new System.Drawing.Point(366, 3);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(61, 31);
            this.btnGravar.TabIndex = 62;
            this.btnGravar.TabStop = false;
            this.btnGravar.Text = "&Salvar";
            this.btnGravar.UseVisualStyleBackColor = false;
            this.btnGravar.Visible = false;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // pnFundo
            // 
            this.pnFundo.Controls.Add(this.panCarregando);
            this.pnFundo.Controls.Add(this.expedicao1);
            this.pnFundo.Controls.Add(this.cabecalhoExpedicao1);
            this.pnFundo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFundo.Location = new System.Drawing.Point(0, 0);
            this.pnFundo.Name = "pnFundo";
            this.pnFundo.Size = new System.Drawing.Size(864, 551);
            this.pnFundo.TabIndex = 5;
            // 
            // panCarregando
            // 
            this.panCarregando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panCarregando.Controls.Add(this.progressBar1);
            this.panCarregando.Controls.Add(this.label4);
            this.panCarregando.Controls.Add(this.pictureBox1);
            this.panCarregando.Location = new System.Drawing.Point(331, 244);
            this.panCarregando.Name = "panCarregando";
            this.panCarregando.Size = new System.Drawing.Size(203, 62);
            this.panCarregando.TabIndex = 81;
            this.panCarregando.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 52);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(203, 10);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(70, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Enviando Selos...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(40, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 24);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // expedicao1
            // 
            this.expedicao1.bOExpedidor = null;
            this.expedicao1.Location = new System.Drawing.Point(3, 99);
            this.expedicao1.Name = "expedicao1";
            this.expedicao1.Size = new System.Drawing.Size(861, 448);
            this.expedicao1.TabIndex = 1;
            this.expedicao1.WorkingAsWizard = false;
            // 
            // cabecalhoExpedicao1
            // 
            this.cabecalhoExpedicao1.bOExpedidor = null;
            this.cabecalhoExpedicao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cabecalhoExpedicao1.Location = new System.Drawing.Point(0, 0);
            this.cabecalhoExpedicao1.Name = "cabecalhoExpedicao1";
            this.cabecalhoExpedicao1.Size = new System.Drawing.Size(864, 95);
            this.cabecalhoExpedicao1.TabIndex = 0;
            this.cabecalhoExpedicao1.WorkingAsWizard = false;
            // 
            // FormControleSelo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 593);
            this.Controls.Add(this.pnFundo);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormControleSelo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controle Selo Digital";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormControleSelo_FormClosing);
            this.Shown += new System.EventHandler(this.FormControleSelo_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormControleSelo_KeyPress);
            this.panel3.ResumeLayout(false);
            this.pnFundo.ResumeLayout(false);
            this.panCarregando.ResumeLayout(false);
            this.panCarregando.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnFundo;
        public System.Windows.Forms.Button btnAlterar;
        public System.Windows.Forms.Button btnNovo;
        public System.Windows.Forms.Button btnCancelar;
        public System.Windows.Forms.Button btnFechar;
        public System.Windows.Forms.Button btnGravar;
        private TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.MainExpedicao expedicao1;
        private TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.CabecalhoExpedicao cabecalhoExpedicao1;
        public System.Windows.Forms.Button btnGravarE;
        public System.Windows.Forms.Button btnVisualizar;
        private System.Windows.Forms.Panel panCarregando;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnCancela;
        public System.Windows.Forms.Button btnExcluir;
    }
}
