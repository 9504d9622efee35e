namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    partial class ProcessoVinculo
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
            this.lblProtocolo = new System.Windows.Forms.Label();
            this.btnSalvarProcesso = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.errorProviderOficioCadastro = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblComarca = new System.Windows.Forms.Label();
            this.txtComarca = new System.Windows.Forms.TextBox();
            this.grbProcesso = new System.Windows.Forms.GroupBox();
            this.lblNumeroInquerito = new System.Windows.Forms.Label();
            this.txtNumeroInquerito = new System.Windows.Forms.TextBox();
            this.txtProtocolo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOficioCadastro)).BeginInit();
            this.grbProcesso.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProtocolo
            // 
            this.lblProtocolo.AutoSize = true;
            this.lblProtocolo.Location = new System.Drawing.Point(12, 18);
            this.lblProtocolo.Name = "lblProtocolo";
            this.lblProtocolo.Size = new System.Drawing.Size(52, 13);
            this.lblProtocolo.TabIndex = 1;
            this.lblProtocolo.Text = "Protocolo";
            // 
            // btnSalvarProcesso
            // 
            this.btnSalvarProcesso.Location = new System.Drawing.Point(678, 466);
            this.btnSalvarProcesso.Name = "btnSalvarProcesso";
            this.btnSalvarProcesso.Size = new System.Drawing.Size(145, 23);
            this.btnSalvarProcesso.TabIndex = 6;
            this.btnSalvarProcesso.Text = "Salvar Processo";
            this.btnSalvarProcesso.UseVisualStyleBackColor = true;
            this.btnSalvarProcesso.Click += new System.EventHandler(this.btnSalvarProcesso_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(562, 466);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 23);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // errorProviderOficioCadastro
            // 
            this.errorProviderOficioCadastro.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderOficioCadastro.ContainerControl = this;
            // 
            // lblComarca
            // 
            this.lblComarca.AutoSize = true;
            this.lblComarca.Location = new System.Drawing.Point(567, 18);
            this.lblComarca.Name = "lblComarca";
            this.lblComarca.Size = new System.Drawing.Size(49, 13);
            this.lblComarca.TabIndex = 8;
            this.lblComarca.Text = "Comarca";
            // 
            // txtComarca
            // 
            this.txtComarca.AcceptsReturn = true;
            this.txtComarca.CausesValidation = false;
            this.txtComarca.Location = new System.Drawing.Point(570, 34);
            this.txtComarca.Name = "txtComarca";
            this.txtComarca.Size = new System.Drawing.Size(221, 20);
            this.txtComarca.TabIndex = 9;
            // 
            // grbProcesso
            // 
            this.grbProcesso.Controls.Add(this.lblNumeroInquerito);
            this.grbProcesso.Controls.Add(this.txtNumeroInquerito);
            this.grbProcesso.Controls.Add(this.txtProtocolo);
            this.grbProcesso.Controls.Add(this.txtComarca);
            this.grbProcesso.Controls.Add(this.lblProtocolo);
            this.grbProcesso.Controls.Add(this.lblComarca);
            this.grbProcesso.Location = new System.Drawing.Point(23, 15);
            this.grbProcesso.Name = "grbProcesso";
            this.grbProcesso.Size = new System.Drawing.Size(810, 78);
            this.grbProcesso.TabIndex = 10;
            this.grbProcesso.TabStop = false;
            // 
            // lblNumeroInquerito
            // 
            this.lblNumeroInquerito.AutoSize = true;
            this.lblNumeroInquerito.Location = new System.Drawing.Point(292, 18);
            this.lblNumeroInquerito.Name = "lblNumeroInquerito";
            this.lblNumeroInquerito.Size = new System.Drawing.Size(88, 13);
            this.lblNumeroInquerito.TabIndex = 11;
            this.lblNumeroInquerito.Text = "Número Inquerito";
            // 
            // txtNumeroInquerito
            // 
            this.txtNumeroInquerito.Location = new System.Drawing.Point(295, 34);
            this.txtNumeroInquerito.Name = "txtNumeroInquerito";
            this.txtNumeroInquerito.Size = new System.Drawing.Size(225, 20);
            this.txtNumeroInquerito.TabIndex = 10;
            // 
            // txtProtocolo
            // 
            this.txtProtocolo.Location = new System.Drawing.Point(15, 34);
            this.txtProtocolo.Name = "txtProtocolo";
            this.txtProtocolo.Size = new System.Drawing.Size(225, 20);
            this.txtProtocolo.TabIndex = 0;
            this.txtProtocolo.TextChanged += new System.EventHandler(this.txtProtocolo_TextChanged);
            // 
            // ProcessoVinculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbProcesso);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvarProcesso);
            this.Name = "ProcessoVinculo";
            this.Size = new System.Drawing.Size(862, 558);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOficioCadastro)).EndInit();
            this.grbProcesso.ResumeLayout(false);
            this.grbProcesso.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblProtocolo;
        private System.Windows.Forms.Button btnSalvarProcesso;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.ErrorProvider errorProviderOficioCadastro;
        private System.Windows.Forms.TextBox txtComarca;
        private System.Windows.Forms.Label lblComarca;
        private System.Windows.Forms.GroupBox grbProcesso;
        private System.Windows.Forms.TextBox txtProtocolo;
        private System.Windows.Forms.Label lblNumeroInquerito;
        private System.Windows.Forms.TextBox txtNumeroInquerito;
    }
}
