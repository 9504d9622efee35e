namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    partial class FormBuscarProcesso
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxTipoDeBusca = new System.Windows.Forms.GroupBox();
            this.rbBuscarPorNumeroAntigo = new System.Windows.Forms.RadioButton();
            this.rbBuscarPorAdvogado = new System.Windows.Forms.RadioButton();
            this.rbBuscarPorParte = new System.Windows.Forms.RadioButton();
            this.rbBuscarPorNumeroUnico = new System.Windows.Forms.RadioButton();
            this.rbBuscarPorProtocolo = new System.Windows.Forms.RadioButton();
            this.lblTipoBusca = new System.Windows.Forms.Label();
            this.txtBuscarProcesso = new System.Windows.Forms.TextBox();
            this.btnBuscarProcesso = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxProcesso = new System.Windows.Forms.GroupBox();
            this.dataGridViewProcessos = new System.Windows.Forms.DataGridView();
            this.Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data_distribuicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data_Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data_encerramento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxPartesEAdvogados = new System.Windows.Forms.GroupBox();
            this.btnSelecionarProcesso = new System.Windows.Forms.Button();
            this.bizProcessoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancelar = new System.Windows.Forms.Button();
            this.controlePartesAdvogadosProtocolo = new TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso.Controls.ControlePartesAdvogadosProtocolo();
            this.groupBoxTipoDeBusca.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxProcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProcessos)).BeginInit();
            this.groupBoxPartesEAdvogados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bizProcessoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTipoDeBusca
            // 
            this.groupBoxTipoDeBusca.Controls.Add(this.rbBuscarPorNumeroAntigo);
            this.groupBoxTipoDeBusca.Controls.Add(this.rbBuscarPorAdvogado);
            this.groupBoxTipoDeBusca.Controls.Add(this.rbBuscarPorParte);
            this.groupBoxTipoDeBusca.Controls.Add(this.rbBuscarPorNumeroUnico);
            this.groupBoxTipoDeBusca.Controls.Add(this.rbBuscarPorProtocolo);
            this.groupBoxTipoDeBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTipoDeBusca.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTipoDeBusca.Name = "groupBoxTipoDeBusca";
            this.groupBoxTipoDeBusca.Size = new System.Drawing.Size(784, 48);
            this.groupBoxTipoDeBusca.TabIndex = 0;
            this.groupBoxTipoDeBusca.TabStop = false;
            this.groupBoxTipoDeBusca.Text = "Buscar processos por:";
            // 
            // rbBuscarPorNumeroAntigo
            // 
            this.rbBuscarPorNumeroAntigo.AutoSize = true;
            this.rbBuscarPorNumeroAntigo.Location = new System.Drawing.Point(464, 19);
            this.rbBuscarPorNumeroAntigo.Name = "rbBuscarPorNumeroAntigo";
            this.rbBuscarPorNumeroAntigo.Size = new System.Drawing.Size(72, 17);
            this.rbBuscarPorNumeroAntigo.TabIndex = 4;
            this.rbBuscarPorNumeroAntigo.Tag = "Ex: 266/1998";
            this.rbBuscarPorNumeroAntigo.Text = "Nr. Antigo";
            this.rbBuscarPorNumeroAntigo.UseVisualStyleBackColor = true;
            this.rbBuscarPorNumeroAntigo.CheckedChanged += new System.EventHandler(this.AllCheckBoxes_CheckedChanged);
            // 
            // rbBuscarPorAdvogado
            // 
            this.rbBuscarPorAdvogado.AutoSize = true;
            this.rbBuscarPorAdvogado.Location = new System.Drawing.Point(338, 19);
            this.rbBuscarPorAdvogado.Name = "rbBuscarPorAdvogado";
            this.rbBuscarPorAdvogado.Size = new System.Drawing.Size(120, 17);
            this.rbBuscarPorAdvogado.TabIndex = 3;
            this.rbBuscarPorAdvogado.Tag = "Ex: Pedro Souza";
            this.rbBuscarPorAdvogado.Text = "Nome do Advogado";
            this.rbBuscarPorAdvogado.UseVisualStyleBackColor = true;
            this.rbBuscarPorAdvogado.CheckedChanged += new System.EventHandler(this.AllCheckBoxes_CheckedChanged);
            // 
            // rbBuscarPorParte
            // 
            this.rbBuscarPorParte.AutoSize = true;
            this.rbBuscarPorParte.Location = new System.Drawing.Point(236, 19);
            this.rbBuscarPorParte.Name = "rbBuscarPorParte";
            this.rbBuscarPorParte.Size = new System.Drawing.Size(96, 17);
            this.rbBuscarPorParte.TabIndex = 2;
            this.rbBuscarPorParte.Tag = "Ex: João da Silva";
            this.rbBuscarPorParte.Text = "Nome da Parte";
            this.rbBuscarPorParte.UseVisualStyleBackColor = true;
            this.rbBuscarPorParte.CheckedChanged += new System.EventHandler(this.AllCheckBoxes_CheckedChanged);
            // 
            // rbBuscarPorNumeroUnico
            // 
            this.rbBuscarPorNumeroUnico.AutoSize = true;
            this.rbBuscarPorNumeroUnico.Location = new System.Drawing.Point(137, 19);
            this.rbBuscarPorNumeroUnico.Name = "rbBuscarPorNumeroUnico";
            this.rbBuscarPorNumeroUnico.Size = new System.Drawing.Size(93, 17);
            this.rbBuscarPorNumeroUnico.TabIndex = 1;
            this.rbBuscarPorNumeroUnico.Tag = "Ex: 1234-22.2012.8.11.0008 ou parte do número";
            this.rbBuscarPorNumeroUnico.Text = "Número Único";
            this.rbBuscarPorNumeroUnico.UseVisualStyleBackColor = true;
            this.rbBuscarPorNumeroUnico.CheckedChanged += new System.EventHandler(this.AllCheckBoxes_CheckedChanged);
            // 
            // rbBuscarPorProtocolo
            // 
            this.rbBuscarPorProtocolo.AutoSize = true;
            this.rbBuscarPorProtocolo.Checked = true;
            this.rbBuscarPorProtocolo.Location = new System.Drawing.Point(6, 19);
            this.rbBuscarPorProtocolo.Name = "rbBuscarPorProtocolo";
            this.rbBuscarPorProtocolo.Size = new System.Drawing.Size(125, 17);
            this.rbBuscarPorProtocolo.TabIndex = 0;
            this.rbBuscarPorProtocolo.TabStop = true;
            this.rbBuscarPorProtocolo.Tag = "Ex: 1234";
            this.rbBuscarPorProtocolo.Text = "Número de Protocolo";
            this.rbBuscarPorProtocolo.UseVisualStyleBackColor = true;
            this.rbBuscarPorProtocolo.CheckedChanged += new System.EventHandler(this.AllCheckBoxes_CheckedChanged);
            // 
            // lblTipoBusca
            // 
            this.lblTipoBusca.Location = new System.Drawing.Point(3, 7);
            this.lblTipoBusca.Name = "lblTipoBusca";
            this.lblTipoBusca.Size = new System.Drawing.Size(249, 17);
            this.lblTipoBusca.TabIndex = 1;
            this.lblTipoBusca.Text = "Buscando processos por Número de Protocolo:";
            this.lblTipoBusca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuscarProcesso
            // 
            this.txtBuscarProcesso.Location = new System.Drawing.Point(253, 6);
            this.txtBuscarProcesso.Name = "txtBuscarProcesso";
            this.txtBuscarProcesso.Size = new System.Drawing.Size(438, 20);
            this.txtBuscarProcesso.TabIndex = 2;
            this.txtBuscarProcesso.Validating += new System.ComponentModel.CancelEventHandler(this.txtBuscarProcesso_Validating);
            // 
            // btnBuscarProcesso
            // 
            this.btnBuscarProcesso.Location = new System.Drawing.Point(697, 4);
            this.btnBuscarProcesso.Name = "btnBuscarProcesso";
            this.btnBuscarProcesso.Size = new System.Drawing.Size(75, 23);
            this.btnBuscarProcesso.TabIndex = 3;
            this.btnBuscarProcesso.Text = "Buscar";
            this.btnBuscarProcesso.UseVisualStyleBackColor = true;
            this.btnBuscarProcesso.Click += new System.EventHandler(this.btnBuscarProcesso_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtBuscarProcesso);
            this.panel1.Controls.Add(this.btnBuscarProcesso);
            this.panel1.Controls.Add(this.lblTipoBusca);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 31);
            this.panel1.TabIndex = 4;
            // 
            // groupBoxProcesso
            // 
            this.groupBoxProcesso.Controls.Add(this.dataGridViewProcessos);
            this.groupBoxProcesso.Location = new System.Drawing.Point(0, 85);
            this.groupBoxProcesso.Name = "groupBoxProcesso";
            this.groupBoxProcesso.Size = new System.Drawing.Size(484, 224);
            this.groupBoxProcesso.TabIndex = 5;
            this.groupBoxProcesso.TabStop = false;
            this.groupBoxProcesso.Text = "Processos";
            // 
            // dataGridViewProcessos
            // 
            this.dataGridViewProcessos.AllowUserToAddRows = false;
            this.dataGridViewProcessos.AllowUserToDeleteRows = false;
            this.dataGridViewProcessos.AllowUserToResizeColumns = false;
            this.dataGridViewProcessos.AllowUserToResizeRows = false;
            this.dataGridViewProcessos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProcessos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Protocolo,
            this.Tipo_processo,
            this.Data_distribuicao,
            this.Data_Protocolo,
            this.Data_encerramento});
            this.dataGridViewProcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewProcessos.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewProcessos.Name = "dataGridViewProcessos";
            this.dataGridViewProcessos.ReadOnly = true;
            this.dataGridViewProcessos.RowHeadersVisible = false;
            this.dataGridViewProcessos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewProcessos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProcessos.ShowCellErrors = false;
            this.dataGridViewProcessos.ShowCellToolTips = false;
            this.dataGridViewProcessos.ShowEditingIcon = false;
            this.dataGridViewProcessos.ShowRowErrors = false;
            this.dataGridViewProcessos.Size = new System.Drawing.Size(478, 205);
            this.dataGridViewProcessos.TabIndex = 0;
            this.dataGridViewProcessos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewProcessos_RowEnter);
            // 
            // Protocolo
            // 
            this.Protocolo.DataPropertyName = "Protocolo";
            this.Protocolo.HeaderText = "Protocolo";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            this.Protocolo.Width = 70;
            // 
            // Tipo_processo
            // 
            this.Tipo_processo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Tipo_processo.DataPropertyName = "Tipo_processo";
            this.Tipo_processo.HeaderText = "Tipo do Processo";
            this.Tipo_processo.Name = "Tipo_processo";
            this.Tipo_processo.ReadOnly = true;
            // 
            // Data_distribuicao
            // 
            this.Data_distribuicao.DataPropertyName = "Data_distribuicao";
            this.Data_distribuicao.HeaderText = "Data de Distribuição";
            this.Data_distribuicao.Name = "Data_distribuicao";
            this.Data_distribuicao.ReadOnly = true;
            this.Data_distribuicao.Visible = false;
            // 
            // Data_Protocolo
            // 
            this.Data_Protocolo.DataPropertyName = "Data_Protocolo";
            this.Data_Protocolo.HeaderText = "Data de Protocolo";
            this.Data_Protocolo.Name = "Data_Protocolo";
            this.Data_Protocolo.ReadOnly = true;
            // 
            // Data_encerramento
            // 
            this.Data_encerramento.DataPropertyName = "Data_encerramento";
            this.Data_encerramento.HeaderText = "Data de Encerramento";
            this.Data_encerramento.Name = "Data_encerramento";
            this.Data_encerramento.ReadOnly = true;
            // 
            // groupBoxPartesEAdvogados
            // 
            this.groupBoxPartesEAdvogados.Controls.Add(this.controlePartesAdvogadosProtocolo);
            this.groupBoxPartesEAdvogados.Location = new System.Drawing.Point(484, 85);
            this.groupBoxPartesEAdvogados.Name = "groupBoxPartesEAdvogados";
            this.groupBoxPartesEAdvogados.Size = new System.Drawing.Size(300, 224);
            this.groupBoxPartesEAdvogados.TabIndex = 6;
            this.groupBoxPartesEAdvogados.TabStop = false;
            this.groupBoxPartesEAdvogados.Text = "Partes e Advogados";
            // 
            // btnSelecionarProcesso
            // 
            this.btnSelecionarProcesso.Location = new System.Drawing.Point(649, 326);
            this.btnSelecionarProcesso.Name = "btnSelecionarProcesso";
            this.btnSelecionarProcesso.Size = new System.Drawing.Size(130, 23);
            this.btnSelecionarProcesso.TabIndex = 7;
            this.btnSelecionarProcesso.Text = "Selecionar Processo";
            this.btnSelecionarProcesso.UseVisualStyleBackColor = true;
            this.btnSelecionarProcesso.Click += new System.EventHandler(this.btnSelecionarProcesso_Click);
            // 
            // bizProcessoBindingSource
            // 
            this.bizProcessoBindingSource.DataSource = typeof(TALNOBEX.Apolo.Core.Biz.BizProcesso);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(12, 326);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(130, 23);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // controlePartesAdvogadosProtocolo
            // 
            this.controlePartesAdvogadosProtocolo.Location = new System.Drawing.Point(6, 16);
            this.controlePartesAdvogadosProtocolo.Name = "controlePartesAdvogadosProtocolo";
            this.controlePartesAdvogadosProtocolo.Partes = null;
            this.controlePartesAdvogadosProtocolo.Size = new System.Drawing.Size(289, 205);
            this.controlePartesAdvogadosProtocolo.TabIndex = 0;
            // 
            // FormBuscarProcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSelecionarProcesso);
            this.Controls.Add(this.groupBoxPartesEAdvogados);
            this.Controls.Add(this.groupBoxProcesso);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBoxTipoDeBusca);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBuscarProcesso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Buscar Processos";
            this.Load += new System.EventHandler(this.FormBuscarProcesso_Load);
            this.groupBoxTipoDeBusca.ResumeLayout(false);
            this.groupBoxTipoDeBusca.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxProcesso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProcessos)).EndInit();
            this.groupBoxPartesEAdvogados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bizProcessoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTipoDeBusca;
        private System.Windows.Forms.RadioButton rbBuscarPorNumeroAntigo;
        private System.Windows.Forms.RadioButton rbBuscarPorAdvogado;
        private System.Windows.Forms.RadioButton rbBuscarPorParte;
        private System.Windows.Forms.RadioButton rbBuscarPorNumeroUnico;
        private System.Windows.Forms.RadioButton rbBuscarPorProtocolo;
        private System.Windows.Forms.Label lblTipoBusca;
        private System.Windows.Forms.TextBox txtBuscarProcesso;
        private System.Windows.Forms.Button btnBuscarProcesso;
        private System.Windows.Forms.BindingSource bizProcessoBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxProcesso;
        private System.Windows.Forms.GroupBox groupBoxPartesEAdvogados;
        private System.Windows.Forms.DataGridView dataGridViewProcessos;
        private TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso.Controls.ControlePartesAdvogadosProtocolo controlePartesAdvogadosProtocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data_distribuicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data_Protocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data_encerramento;
        private System.Windows.Forms.Button btnSelecionarProcesso;
        private System.Windows.Forms.Button btnCancelar;
    }
}
