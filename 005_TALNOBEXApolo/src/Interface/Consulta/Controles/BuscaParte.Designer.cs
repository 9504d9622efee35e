namespace TALNOBEX.Apolo.Interface.Consulta.Controles
{
    partial class BuscaParte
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
            TALNOBEX.Apolo.Core.Data.Enderecos_Parte enderecos_Parte1 = new TALNOBEX.Apolo.Core.Data.Enderecos_Parte();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.enderecoConsulta1 = new EnderecoConsulta();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Rg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.enderecoConsulta1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(676, 114);
            this.panel1.TabIndex = 0;
            // 
            // enderecoConsulta1
            // 
            this.enderecoConsulta1.Dock = System.Windows.Forms.DockStyle.Fill;
            enderecos_Parte1.Advogados = null;
            enderecos_Parte1.Bairro = "";
            enderecos_Parte1.Bairro1 = null;
            enderecos_Parte1.Cep = 0D;
            enderecos_Parte1.Cidade = "";
            enderecos_Parte1.Cod_Parte = 0;
            enderecos_Parte1.Complemento = null;
            enderecos_Parte1.Data_inclusao = null;
            enderecos_Parte1.Endereco = "";
            enderecos_Parte1.IDBairro = 0;
            enderecos_Parte1.Outras_Entidades = null;
            enderecos_Parte1.Partes = null;
            enderecos_Parte1.Processo_Partes = null;
            enderecos_Parte1.Seq_Endereco = 0;
            enderecos_Parte1.Tipo = 4;
            enderecos_Parte1.Uf = "";
            this.enderecoConsulta1.Endereco = enderecos_Parte1;
            this.enderecoConsulta1.IDEndereco = 0;
            this.enderecoConsulta1.Location = new System.Drawing.Point(0, 0);
            this.enderecoConsulta1.Name = "enderecoConsulta1";
            this.enderecoConsulta1.Size = new System.Drawing.Size(676, 114);
            this.enderecoConsulta1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(676, 215);
            this.panel2.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodParte,
            this.NomeParte,
            this.Cpf,
            this.Rg});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(676, 215);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // Rg
            // 
            this.Rg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Rg.DataPropertyName = "Rg";
            this.Rg.HeaderText = "Rg";
            this.Rg.Name = "Rg";
            this.Rg.ReadOnly = true;
            // 
            // Cpf
            // 
            this.Cpf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cpf.DataPropertyName = "Cpf";
            this.Cpf.HeaderText = "Cpf";
            this.Cpf.Name = "Cpf";
            this.Cpf.ReadOnly = true;
            // 
            // NomeParte
            // 
            this.NomeParte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeParte.DataPropertyName = "NomeParte";
            this.NomeParte.HeaderText = "Nome";
            this.NomeParte.Name = "NomeParte";
            this.NomeParte.ReadOnly = true;
            // 
            // CodParte
            // 
            this.CodParte.DataPropertyName = "CodParte";
            this.CodParte.HeaderText = "Cod.";
            this.CodParte.Name = "CodParte";
            this.CodParte.ReadOnly = true;
            this.CodParte.Width = 60;
            // 
            // BuscaParte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "BuscaParte";
            this.Size = new System.Drawing.Size(676, 329);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private EnderecoConsulta enderecoConsulta1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodParte;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeParte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rg;
    }
}
