namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Expedicao
{
    partial class FormExpedicao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Assistente do Windows Form

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.rodapeExpedicao1 = new TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.RodapeExpedicao();
            this.expedicao1 = new TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.MainExpedicao();
            this.cabecalhoExpedicao1 = new TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.CabecalhoExpedicao();
            this.multiplosProcessos1 = new TALNOBEX.Apolo.Interop.Interface.Expedicao.ControlesUI.ExpedicaoLote();
            this.SuspendLayout();
            // 
            // rodapeExpedicao1
            // 
            this.rodapeExpedicao1.bOExpedidor = null;
            this.rodapeExpedicao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rodapeExpedicao1.Location = new System.Drawing.Point(0, 525);
            this.rodapeExpedicao1.Name = "rodapeExpedicao1";
            this.rodapeExpedicao1.Size = new System.Drawing.Size(857, 83);
            this.rodapeExpedicao1.TabIndex = 3;
            this.rodapeExpedicao1.WorkingAsWizard = false;
            // 
            // expedicao1
            // 
            this.expedicao1.bOExpedidor = null;
            this.expedicao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expedicao1.Location = new System.Drawing.Point(0, 98);
            this.expedicao1.Name = "expedicao1";
            this.expedicao1.Size = new System.Drawing.Size(857, 427);
            this.expedicao1.TabIndex = 2;
            this.expedicao1.WorkingAsWizard = false;
            // 
            // cabecalhoExpedicao1
            // 
            this.cabecalhoExpedicao1.bOExpedidor = null;
            this.cabecalhoExpedicao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cabecalhoExpedicao1.Location = new System.Drawing.Point(0, 0);
            this.cabecalhoExpedicao1.Name = "cabecalhoExpedicao1";
            this.cabecalhoExpedicao1.Size = new System.Drawing.Size(857, 98);
            this.cabecalhoExpedicao1.TabIndex = 1;
            this.cabecalhoExpedicao1.WorkingAsWizard = false;
            // 
            // multiplosProcessos1
            // 
            this.multiplosProcessos1.BaseForm = null;
            this.multiplosProcessos1.Context = null;
            this.multiplosProcessos1.Location = new System.Drawing.Point(0, 0);
            this.multiplosProcessos1.Name = "multiplosProcessos1";
            this.multiplosProcessos1.Size = new System.Drawing.Size(857, 605);
            this.multiplosProcessos1.TabIndex = 4;
            this.multiplosProcessos1.Visible = false;
            // 
            // FormExpedicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 608);
            this.Controls.Add(this.rodapeExpedicao1);
            this.Controls.Add(this.expedicao1);
            this.Controls.Add(this.cabecalhoExpedicao1);
            this.Controls.Add(this.multiplosProcessos1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExpedicao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expedicao de Documentos";
            this.Shown += new System.EventHandler(this.FormExpedicao_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        private TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.CabecalhoExpedicao cabecalhoExpedicao1;
        private TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.MainExpedicao expedicao1;
        private TALNOBEX.Apolo.Interop.Expedicao.ControlesUI.RodapeExpedicao rodapeExpedicao1;
        private TALNOBEX.Apolo.Interop.Interface.Expedicao.ControlesUI.ExpedicaoLote multiplosProcessos1;
    }
}
