/*
 * Lists lotações matching a search text in a read-only grid. On each selection it writes the
 * chosen lotação's name into the ParteExpedicao record passed to Busca, with empty address fields.
 * Busca runs first: it prepares the address panel, stores the results and keeps the record. The
 * selection handler finds the row by its string code in those results and loads an address object
 * with no saved data into the panel. No saved address is read, and VinculaEndereco links none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Interfaces;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Interface.Consulta.Controles
{
    public class BuscaLotacao : UserControl, IControleBusca
    {
        /// <summary>
        /// Grid row shape: its property names match the columns' DataPropertyName values.
        /// </summary>
        private class Lista
        {
            public string CodLotacao { get; set; }
            public string Lotacao { get; set; }
        }

        List<ParteExpedicao> ListaParte;
        private ParteExpedicao xDados;

        private IContainer components;
        private Panel panel1;
        private EnderecoConsulta enderecoConsulta1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn CodLotacao;
        private DataGridViewTextBoxColumn Lotacao;

        public BuscaLotacao()
        {
            InitializeComponent();
        }

        public void Busca(string Texto, ref ParteExpedicao Dados)
        {
            enderecoConsulta1.Construir();
            ListaParte = BizApolo.GetPesquisaLotacao(Texto);
            xDados = Dados;
            dataGridView1.DataSource = ListaParte
                .Select(x => new Lista { CodLotacao = x.CodLotacao, Lotacao = x.Lotacao })
                .ToList();

            // The address panel is enabled only when the search returned results.
            enderecoConsulta1.Enabled = ListaParte.Count() > 0;
        }

        private void AlterarSelecao()
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // Codes are compared as strings. A cell value that is not a string becomes the
                // empty string.
                string id = dataGridView1.SelectedRows[0].Cells[0].Value as string ?? "";
                var find = ListaParte.Where(x => x.CodLotacao == id).FirstOrDefault();
                int extra = find.SeqEndereco;
                // ep is a new object and is never null, so the block below depends only on the
                // sequence. When extra <= 0, ep is replaced by a blank address of kind 0.
                // Otherwise the new empty object is loaded as it is.
                Enderecos_Parte ep = new Enderecos_Parte();

                if (extra <= 0 || ep == null)
                {
                    ep = new Enderecos_Parte();
                    ep.Tipo = 0;
                    ep.Cep = 0;
                    ep.Endereco = "";
                    ep.Bairro = "";
                    ep.Cidade = "";
                    ep.Uf = "";
                    ep.Complemento = "";
                }


                enderecoConsulta1.CarregaEndereco(ep, false, ref xDados);

                // The address fields are cleared after loading, so the record gets only the name
                // and type 300. SeqEndereco and CodParte are not set here.
                xDados.Endereco = "";
                xDados.Bairro = "";
                xDados.Cidade = "";
                xDados.NomeParte = find.Lotacao;
                xDados.IDTipoParte = 300;
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            AlterarSelecao();
        }

        #region IControleBusca Members

        /// <summary>
        /// Leaves the stored sequence unchanged and makes no database call. Any exception would
        /// appear as an alert.
        /// </summary>
        public void VinculaEndereco()
        {
            try
            {
                if (xDados.SeqEndereco == 0)
                {
                    xDados.SeqEndereco = 0;
                }
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The address panel starts out holding a kind-4 address with empty or zero fields.
        /// </summary>
        private void InitializeComponent()
        {
            Enderecos_Parte enderecoInicial = new Enderecos_Parte();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            panel1 = new Panel();
            enderecoConsulta1 = new EnderecoConsulta();
            panel2 = new Panel();
            dataGridView1 = new DataGridView();
            CodLotacao = new DataGridViewTextBoxColumn();
            Lotacao = new DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            this.SuspendLayout();
            // panel1
            panel1.Controls.Add(enderecoConsulta1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 215);
            panel1.Name = "panel1";
            panel1.Size = new Size(676, 114);
            panel1.TabIndex = 2;
            // enderecoConsulta1
            enderecoConsulta1.Dock = DockStyle.Fill;
            enderecoInicial.Advogados = null;
            enderecoInicial.Bairro = "";
            enderecoInicial.Bairro1 = null;
            enderecoInicial.Cep = 0D;
            enderecoInicial.Cidade = "";
            enderecoInicial.Cod_Parte = 0;
            enderecoInicial.Complemento = null;
            enderecoInicial.Data_inclusao = null;
            enderecoInicial.Endereco = "";
            enderecoInicial.IDBairro = 0;
            enderecoInicial.Outras_Entidades = null;
            enderecoInicial.Partes = null;
            enderecoInicial.Processo_Partes = null;
            enderecoInicial.Seq_Endereco = 0;
            enderecoInicial.Tipo = 4;
            enderecoInicial.Uf = "";
            enderecoConsulta1.Endereco = enderecoInicial;
            enderecoConsulta1.IDEndereco = 0;
            enderecoConsulta1.Location = new Point(0, 0);
            enderecoConsulta1.Name = "enderecoConsulta1";
            enderecoConsulta1.Size = new Size(676, 114);
            enderecoConsulta1.TabIndex = 0;
            // panel2
            panel2.Controls.Add(dataGridView1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(676, 329);
            panel2.TabIndex = 3;
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.FromArgb(224, 224, 224);
            dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { CodLotacao, Lotacao });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGridView1.Location = new Point(0, 0);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(676, 329);
            dataGridView1.TabIndex = 3;
            dataGridView1.SelectionChanged += new EventHandler(dataGridView1_SelectionChanged);
            // CodLotacao
            CodLotacao.DataPropertyName = "CodLotacao";
            CodLotacao.HeaderText = "Cod.";
            CodLotacao.Name = "CodLotacao";
            CodLotacao.ReadOnly = true;
            CodLotacao.Width = 60;
            // Lotacao
            Lotacao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Lotacao.DataPropertyName = "Lotacao";
            Lotacao.HeaderText = "Nome";
            Lotacao.Name = "Lotacao";
            Lotacao.ReadOnly = true;
            // BuscaLotacao
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(panel1);
            this.Controls.Add(panel2);
            this.Name = "BuscaLotacao";
            this.Size = new Size(676, 329);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
