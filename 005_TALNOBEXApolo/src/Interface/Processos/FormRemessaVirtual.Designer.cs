namespace TALNOBEX.Apolo.Interface.Processos
{
    partial class FormRemessaVirtual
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.radioRemeterConcluso = new System.Windows.Forms.RadioButton();
            this.radioVindoMP = new System.Windows.Forms.RadioButton();
            this.radioVindoDefensoria = new System.Windows.Forms.RadioButton();
            this.radioOutras = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.labProtocolos = new System.Windows.Forms.Label();
            this.btnProcessos = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelControle = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(662, 44);
            this.panel1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(39, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Remessa de Autos";
            // 
            // radioRemeterConcluso
            // 
            this.radioRemeterConcluso.AutoSize = true;
            this.radioRemeterConcluso.Location = new System.Drawing.Point(3, 9);
            this.radioRemeterConcluso.Name = "radioRemeterConcluso";
            this.radioRemeterConcluso.Size = new System.Drawing.Size(112, 17);
            this.radioRemeterConcluso.TabIndex = 11;
            this.radioRemeterConcluso.Tag = "0";
            this.radioRemeterConcluso.Text = "Remeter Concluso";
            this.radioRemeterConcluso.UseVisualStyleBackColor = true;
            this.radioRemeterConcluso.CheckedChanged += new System.EventHandler(this.radioRemeterConcluso_CheckedChanged);
            // 
            // radioVindoMP
            // 
            this.radioVindoMP.AutoSize = true;
            this.radioVindoMP.Location = new System.Drawing.Point(118, 9);
            this.radioVindoMP.Name = "radioVindoMP";
            this.radioVindoMP.Size = new System.Drawing.Size(148, 17);
            this.radioVindoMP.TabIndex = 12;
            this.radioVindoMP.Tag = "1";
            this.radioVindoMP.Text = "Vista ao Ministério Público";
            this.radioVindoMP.UseVisualStyleBackColor = true;
            this.radioVindoMP.CheckedChanged += new System.EventHandler(this.radioRemeterConcluso_CheckedChanged);
            // 
            // radioVindoDefensoria
            // 
            this.radioVindoDefensoria.AutoSize = true;
            this.radioVindoDefensoria.Location = new System.Drawing.Point(272, 9);
            this.radioVindoDefensoria.Name = "radioVindoDefensoria";
            this.radioVindoDefensoria.Size = new System.Drawing.Size(149, 17);
            this.radioVindoDefensoria.TabIndex = 13;
            this.radioVindoDefensoria.Tag = "2";
            this.radioVindoDefensoria.Text = "Vista à Defensoria Pública";
            this.radioVindoDefensoria.UseVisualStyleBackColor = true;
            this.radioVindoDefensoria.CheckedChanged += new System.EventHandler(this.radioRemeterConcluso_CheckedChanged);
            // 
            // radioOutras
            // 
            this.radioOutras.AutoSize = true;
            this.radioOutras.Location = new System.Drawing.Point(427, 9);
            this.radioOutras.Name = "radioOutras";
            this.radioOutras.Size = new System.Drawing.Size(155, 17);
            this.radioOutras.TabIndex = 14;
            this.radioOutras.Tag = "3";
            this.radioOutras.Text = "Outras Lotações/Entidades";
            this.radioOutras.UseVisualStyleBackColor = true;
            this.radioOutras.CheckedChanged += new System.EventHandler(this.radioRemeterConcluso_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(522, 239);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 32);
            this.button1.TabIndex = 22;
            this.button1.Text = "Enviar";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // labProtocolos
            // 
            this.labProtocolos.AutoSize = true;
            this.labProtocolos.ForeColor = System.Drawing.Color.Navy;
            this.labProtocolos.Location = new System.Drawing.Point(55, 258);
            this.labProtocolos.Name = "labProtocolos";
            this.labProtocolos.Size = new System.Drawing.Size(138, 13);
            this.labProtocolos.TabIndex = 26;
            this.labProtocolos.Text = "Remessa de {0} Processos.";
            // 
            // btnProcessos
            // 
            this.btnProcessos.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnProcessos.Location = new System.Drawing.Point(281, 254);
            this.btnProcessos.Name = "btnProcessos";
            this.btnProcessos.Size = new System.Drawing.Size(25, 21);
            this.btnProcessos.TabIndex = 27;
            this.btnProcessos.Text = "?";
            this.toolTip1.SetToolTip(this.btnProcessos, "Clique para ver quais são os processos selecioados para remessa.");
            this.btnProcessos.UseVisualStyleBackColor = false;
            this.btnProcessos.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1;
            this.toolTip1.ReshowDelay = 100;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioRemeterConcluso);
            this.panel3.Controls.Add(this.radioOutras);
            this.panel3.Controls.Add(this.radioVindoDefensoria);
            this.panel3.Controls.Add(this.radioVindoMP);
            this.panel3.Location = new System.Drawing.Point(21, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(617, 30);
            this.panel3.TabIndex = 28;
            // 
            // panelControle
            // 
            this.panelControle.Location = new System.Drawing.Point(21, 97);
            this.panelControle.Name = "panelControle";
            this.panelControle.Size = new System.Drawing.Size(617, 136);
            this.panelControle.TabIndex = 29;
            // 
            // FormRemessaVirtual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 302);
            this.Controls.Add(this.panelControle);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnProcessos);
            this.Controls.Add(this.labProtocolos);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRemessaVirtual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remessa de Autos";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioRemeterConcluso;
        private System.Windows.Forms.RadioButton radioVindoMP;
        private System.Windows.Forms.RadioButton radioVindoDefensoria;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labProtocolos;
        private System.Windows.Forms.Button btnProcessos;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton radioOutras;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelControle;
    }
}
