namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    partial class FormListagem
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ddlLotacao = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ddlComarca = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkTodos = new System.Windows.Forms.CheckBox();
            this.gridProtocolos = new System.Windows.Forms.DataGridView();
            this.ColCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColProtocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProtocoloVinculado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTIpo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data_alerta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRemover = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.txtAdicionarProcesso = new System.Windows.Forms.TextBox();
            this.btnAdicionarNaLista = new System.Windows.Forms.Button();
            this.labQuantidadeRegistros = new System.Windows.Forms.Label();
            this.lblMensagemListagemEnviada = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSituacaoCarga = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkUrgente = new System.Windows.Forms.CheckBox();
            this.panelAdicionar = new System.Windows.Forms.Panel();
            this.btAnularProcesso = new System.Windows.Forms.Button();
            this.btnEncaminharVara = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProtocolos)).BeginInit();
            this.panelAdicionar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ddlLotacao
            // 
            this.ddlLotacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlLotacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLotacao.Enabled = false;
            this.ddlLotacao.FormattingEnabled = true;
            this.ddlLotacao.Location = new System.Drawing.Point(80, 45);
            this.ddlLotacao.Name = "ddlLotacao";
            this.ddlLotacao.Size = new System.Drawing.Size(646, 21);
            this.ddlLotacao.TabIndex = 7;
            this.ddlLotacao.DropDownClosed += new System.EventHandler(this.ddlLotacao_DropDownClosed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Lotação:";
            // 
            // ddlComarca
            // 
            this.ddlComarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlComarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlComarca.FormattingEnabled = true;
            this.ddlComarca.Location = new System.Drawing.Point(80, 17);
            this.ddlComarca.Name = "ddlComarca";
            this.ddlComarca.Size = new System.Drawing.Size(646, 21);
            this.ddlComarca.TabIndex = 5;
            this.ddlComarca.SelectedIndexChanged += new System.EventHandler(this.ddlComarca_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Comarca:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.checkTodos);
            this.panel1.Controls.Add(this.gridProtocolos);
            this.panel1.Location = new System.Drawing.Point(13, 128);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 364);
            this.panel1.TabIndex = 8;
            // 
            // checkTodos
            // 
            this.checkTodos.AutoSize = true;
            this.checkTodos.Location = new System.Drawing.Point(6, 5);
            this.checkTodos.Name = "checkTodos";
            this.checkTodos.Size = new System.Drawing.Size(15, 14);
            this.checkTodos.TabIndex = 23;
            this.checkTodos.UseVisualStyleBackColor = true;
            this.checkTodos.CheckedChanged += new System.EventHandler(this.checkTodos_CheckedChanged);
            // 
            // gridProtocolos
            // 
            this.gridProtocolos.AllowUserToAddRows = false;
            this.gridProtocolos.AllowUserToDeleteRows = false;
            this.gridProtocolos.AllowUserToResizeColumns = false;
            this.gridProtocolos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridProtocolos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridProtocolos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridProtocolos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridProtocolos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCheck,
            this.ColProtocolo,
            this.ColProtocoloVinculado,
            this.ColTIpo,
            this.Data_alerta,
            this.ColHora,
            this.ColumnSituacao,
            this.ColRemover});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridProtocolos.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridProtocolos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridProtocolos.Location = new System.Drawing.Point(0, 0);
            this.gridProtocolos.MultiSelect = false;
            this.gridProtocolos.Name = "gridProtocolos";
            this.gridProtocolos.ReadOnly = true;
            this.gridProtocolos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridProtocolos.RowHeadersVisible = false;
            this.gridProtocolos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridProtocolos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridProtocolos.Size = new System.Drawing.Size(712, 364);
            this.gridProtocolos.TabIndex = 22;
            this.gridProtocolos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProtocolos_CellClick);
            this.gridProtocolos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProtocolos_CellContentClick);
            this.gridProtocolos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridProtocolos_CellMouseClick);
            this.gridProtocolos.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridProtocolos_ColumnHeaderMouseClick);
            // 
            // ColCheck
            // 
            this.ColCheck.HeaderText = "";
            this.ColCheck.Name = "ColCheck";
            this.ColCheck.ReadOnly = true;
            this.ColCheck.Width = 25;
            // 
            // ColProtocolo
            // 
            this.ColProtocolo.DataPropertyName = "Protocolo";
            this.ColProtocolo.HeaderText = "Protocolo";
            this.ColProtocolo.Name = "ColProtocolo";
            this.ColProtocolo.ReadOnly = true;
            this.ColProtocolo.Width = 70;
            // 
            // ColProtocoloVinculado
            // 
            this.ColProtocoloVinculado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColProtocoloVinculado.DataPropertyName = "ProtocoloVinculado";
            this.ColProtocoloVinculado.HeaderText = "Proc Vinculado";
            this.ColProtocoloVinculado.Name = "ColProtocoloVinculado";
            this.ColProtocoloVinculado.ReadOnly = true;
            this.ColProtocoloVinculado.Width = 104;
            // 
            // ColTIpo
            // 
            this.ColTIpo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTIpo.DataPropertyName = "TipoProtocolo";
            this.ColTIpo.HeaderText = "Tipo de Protocolo";
            this.ColTIpo.Name = "ColTIpo";
            this.ColTIpo.ReadOnly = true;
            // 
            // Data_alerta
            // 
            this.Data_alerta.DataPropertyName = "DataProtocolo";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.Data_alerta.DefaultCellStyle = dataGridViewCellStyle3;
            this.Data_alerta.HeaderText = "Data";
            this.Data_alerta.Name = "Data_alerta";
            this.Data_alerta.ReadOnly = true;
            this.Data_alerta.Width = 80;
            // 
            // ColHora
            // 
            this.ColHora.DataPropertyName = "HoraProtocolo";
            dataGridViewCellStyle4.Format = "HH:mm";
            this.ColHora.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColHora.HeaderText = "Hora";
            this.ColHora.Name = "ColHora";
            this.ColHora.ReadOnly = true;
            this.ColHora.Width = 70;
            // 
            // ColumnSituacao
            // 
            this.ColumnSituacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSituacao.DataPropertyName = "Situacao";
            this.ColumnSituacao.HeaderText = "Situacao";
            this.ColumnSituacao.Name = "ColumnSituacao";
            this.ColumnSituacao.ReadOnly = true;
            this.ColumnSituacao.Visible = false;
            // 
            // ColRemover
            // 
            this.ColRemover.HeaderText = "";
            this.ColRemover.Name = "ColRemover";
            this.ColRemover.ReadOnly = true;
            this.ColRemover.Text = "Retirar";
            this.ColRemover.UseColumnTextForLinkValue = true;
            this.ColRemover.VisitedLinkColor = System.Drawing.Color.Blue;
            this.ColRemover.Width = 55;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(566, 500);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(76, 29);
            this.btnSalvar.TabIndex = 9;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviar.Enabled = false;
            this.btnEnviar.Location = new System.Drawing.Point(489, 500);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(76, 29);
            this.btnEnviar.TabIndex = 10;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.UseVisualStyleBackColor = true;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // txtAdicionarProcesso
            // 
            this.txtAdicionarProcesso.Location = new System.Drawing.Point(3, 3);
            this.txtAdicionarProcesso.Name = "txtAdicionarProcesso";
            this.txtAdicionarProcesso.Size = new System.Drawing.Size(70, 20);
            this.txtAdicionarProcesso.TabIndex = 11;
            this.txtAdicionarProcesso.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnAdicionarNaLista_KeyUp);
            // 
            // btnAdicionarNaLista
            // 
            this.btnAdicionarNaLista.Location = new System.Drawing.Point(76, 2);
            this.btnAdicionarNaLista.Name = "btnAdicionarNaLista";
            this.btnAdicionarNaLista.Size = new System.Drawing.Size(96, 22);
            this.btnAdicionarNaLista.TabIndex = 12;
            this.btnAdicionarNaLista.Text = "Marcar Protocolo";
            this.btnAdicionarNaLista.UseVisualStyleBackColor = true;
            this.btnAdicionarNaLista.Click += new System.EventHandler(this.btnAdicionarNaLista_Click);
            // 
            // labQuantidadeRegistros
            // 
            this.labQuantidadeRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labQuantidadeRegistros.AutoSize = true;
            this.labQuantidadeRegistros.Location = new System.Drawing.Point(15, 496);
            this.labQuantidadeRegistros.Name = "labQuantidadeRegistros";
            this.labQuantidadeRegistros.Size = new System.Drawing.Size(10, 13);
            this.labQuantidadeRegistros.TabIndex = 13;
            this.labQuantidadeRegistros.Text = "\u00A0";
            // 
            // lblMensagemListagemEnviada
            // 
            this.lblMensagemListagemEnviada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagemListagemEnviada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagemListagemEnviada.Location = new System.Drawing.Point(161, 508);
            this.lblMensagemListagemEnviada.Name = "lblMensagemListagemEnviada";
            this.lblMensagemListagemEnviada.Size = new System.Drawing.Size(324, 13);
            this.lblMensagemListagemEnviada.TabIndex = 14;
            this.lblMensagemListagemEnviada.Text = "\u00A0Essa listagem já foi enviada.";
            this.lblMensagemListagemEnviada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMensagemListagemEnviada.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Situação:";
            // 
            // lblSituacaoCarga
            // 
            this.lblSituacaoCarga.AutoSize = true;
            this.lblSituacaoCarga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacaoCarga.Location = new System.Drawing.Point(77, 105);
            this.lblSituacaoCarga.Name = "lblSituacaoCarga";
            this.lblSituacaoCarga.Size = new System.Drawing.Size(15, 13);
            this.lblSituacaoCarga.TabIndex = 16;
            this.lblSituacaoCarga.Text = "--";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Urgente:";
            // 
            // checkUrgente
            // 
            this.checkUrgente.AutoSize = true;
            this.checkUrgente.Location = new System.Drawing.Point(80, 75);
            this.checkUrgente.Name = "checkUrgente";
            this.checkUrgente.Size = new System.Drawing.Size(109, 17);
            this.checkUrgente.TabIndex = 18;
            this.checkUrgente.Text = "Listagem Urgente";
            this.checkUrgente.UseVisualStyleBackColor = true;
            this.checkUrgente.CheckedChanged += new System.EventHandler(this.checkUrgente_CheckedChanged);
            // 
            // panelAdicionar
            // 
            this.panelAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdicionar.Controls.Add(this.txtAdicionarProcesso);
            this.panelAdicionar.Controls.Add(this.btnAdicionarNaLista);
            this.panelAdicionar.Enabled = false;
            this.panelAdicionar.Location = new System.Drawing.Point(551, 97);
            this.panelAdicionar.Name = "panelAdicionar";
            this.panelAdicionar.Size = new System.Drawing.Size(177, 26);
            this.panelAdicionar.TabIndex = 19;
            // 
            // btAnularProcesso
            // 
            this.btAnularProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnularProcesso.Enabled = false;
            this.btAnularProcesso.Location = new System.Drawing.Point(417, 97);
            this.btAnularProcesso.Name = "btAnularProcesso";
            this.btAnularProcesso.Size = new System.Drawing.Size(132, 24);
            this.btAnularProcesso.TabIndex = 20;
            this.btAnularProcesso.Text = "Anular selecionado(s)";
            this.btAnularProcesso.UseVisualStyleBackColor = true;
            this.btAnularProcesso.Click += new System.EventHandler(this.btAnularProcesso_Click);
            // 
            // btnEncaminharVara
            // 
            this.btnEncaminharVara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEncaminharVara.Enabled = false;
            this.btnEncaminharVara.Location = new System.Drawing.Point(271, 97);
            this.btnEncaminharVara.Name = "btnEncaminharVara";
            this.btnEncaminharVara.Size = new System.Drawing.Size(146, 24);
            this.btnEncaminharVara.TabIndex = 21;
            this.btnEncaminharVara.Text = "Encaminhar para a Vara";
            this.btnEncaminharVara.UseVisualStyleBackColor = true;
            this.btnEncaminharVara.Click += new System.EventHandler(this.btnEncaminharVara_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Location = new System.Drawing.Point(643, 500);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(76, 29);
            this.btnFechar.TabIndex = 22;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormListagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 534);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnEncaminharVara);
            this.Controls.Add(this.btAnularProcesso);
            this.Controls.Add(this.panelAdicionar);
            this.Controls.Add(this.checkUrgente);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblSituacaoCarga);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblMensagemListagemEnviada);
            this.Controls.Add(this.labQuantidadeRegistros);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ddlLotacao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ddlComarca);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Criação de Listagem";
            this.Load += new System.EventHandler(this.FormListagem_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProtocolos)).EndInit();
            this.panelAdicionar.ResumeLayout(false);
            this.panelAdicionar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ddlLotacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ddlComarca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkTodos;
        private System.Windows.Forms.DataGridView gridProtocolos;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnEnviar;
        private System.Windows.Forms.TextBox txtAdicionarProcesso;
        private System.Windows.Forms.Button btnAdicionarNaLista;
        private System.Windows.Forms.Label labQuantidadeRegistros;
        private System.Windows.Forms.Label lblMensagemListagemEnviada;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSituacaoCarga;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkUrgente;
        private System.Windows.Forms.Panel panelAdicionar;
        private System.Windows.Forms.Button btAnularProcesso;
        private System.Windows.Forms.DataGridViewLinkColumn ColRemover;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data_alerta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTIpo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProtocoloVinculado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProtocolo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColCheck;
        private System.Windows.Forms.Button btnEncaminharVara;
        private System.Windows.Forms.Button btnFechar;
    }
}
