/*
 * Lists lawyers whose names match a search text in a read-only grid. As the user selects a row, it
 * fills the ParteExpedicao record passed to Busca with that lawyer's code, name and address. Busca
 * must run first: it prepares the address panel, stores the results and keeps the record. Each
 * selection then finds the row in those results, takes the saved address with the same sequence or
 * builds one from the result, shows it in the panel and copies it into the record. VinculaEndereco
 * later links an address when no sequence was stored.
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
    public class BuscaAdvogado : UserControl, IControleBusca
    {
        /// <summary>
        /// Grid row shape: its property names match the columns' DataPropertyName values, so only
        /// code and name are shown.
        /// </summary>
        private class Lista
        {
            public int CodParte { get; set; }
            public string NomeParte { get; set; }
        }

        /// <summary>
        /// Full search results. Selections look rows up here by code, so Busca must fill it before
        /// any selection is handled.
        /// </summary>
        List<ParteExpedicao> ListaParte;
        private ParteExpedicao xDados;

        private IContainer components;
        private Panel panel1;
        private EnderecoConsulta enderecoConsulta1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn CodParte;
        private DataGridViewTextBoxColumn NomeParte;

        public BuscaAdvogado()
        {
            InitializeComponent();
        }

        public void Busca(string Texto, ref ParteExpedicao Dados)
        {
            enderecoConsulta1.Construir();
            ListaParte = BizParte.GetAdvogadoByNome(Texto);
            xDados = Dados;
            dataGridView1.DataSource = ListaParte
                .Select(x => new Lista { CodParte = x.CodParte, NomeParte = x.NomeParte })
                .ToList();

            // The address panel is enabled only when at least one lawyer was found.
            enderecoConsulta1.Enabled = ListaParte.Count() > 0;
        }

        private void AlterarSelecao()
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // The first cell holds CodParte. A value that is not an int gives 0.
                int id = dataGridView1.SelectedRows[0].Cells[0].Value as int? ?? 0;
                var find = ListaParte.Where(x => x.CodParte == id).FirstOrDefault();
                int extra = find.SeqEndereco;
                // Loads the party's addresses of kind 3 and keeps the one whose sequence equals
                // the one from the search result.
                Enderecos_Parte ep = BizParte.GetEndereco(id, 3).Where(x => x.Seq_Endereco == extra).FirstOrDefault();

                // No saved address matches this sequence, so one is built from the search result.
                // A Cep that is empty or not numeric becomes 0.
                if (extra <= 0 || ep == null)
                {
                    ep = new Enderecos_Parte();
                    ep.Tipo = 2;
                    ep.Cod_Parte = id;
                    double cep;
                    double.TryParse(find.Cep, out cep);
                    ep.Cep = cep;
                    ep.Endereco = find.Endereco;
                    ep.Bairro = find.Bairro;
                    ep.Cidade = find.Cidade;
                    ep.Uf = find.Uf;
                    ep.Complemento = find.Complemento;
                }


                enderecoConsulta1.CarregaEndereco(ep, false, ref xDados);

                // The search result's sequence is stored even when the address was built locally.
                // A stored 0 makes VinculaEndereco link an address later.
                xDados.SeqEndereco = extra;
                xDados.CodParte = id;

                xDados.Endereco = ep.Endereco;
                xDados.Bairro = ep.Bairro;
                xDados.Cidade = ep.Cidade;
                xDados.NomeParte = find.NomeParte;

                // Every lawyer selection sets IDTipoParte to 1000.
                xDados.IDTipoParte = 1000;
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            AlterarSelecao();
        }

        #region IControleBusca Members

        /// <summary>
        /// Runs only when no sequence is stored. It links an address to the lawyer, then reads the
        /// kind-2 addresses and stores the first one's sequence. Any exception is shown in an alert
        /// instead of being thrown.
        /// </summary>
        public void VinculaEndereco()
        {
            try
            {
                if (xDados.SeqEndereco == 0)
                {
                    BizParte.VinculaEnderecoAdvogado2(xDados.CodParte);

                    var ep = BizParte.GetEndereco(xDados.CodParte, 2);
                    if (ep != null)
                        xDados.SeqEndereco = ep.FirstOrDefault().Seq_Endereco;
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
        /// The address panel is docked at the bottom, 114 px high, and the grid fills the rest.
        /// Selection changes are wired to the handler that fills the record.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            panel1 = new Panel();
            enderecoConsulta1 = new EnderecoConsulta();
            panel2 = new Panel();
            dataGridView1 = new DataGridView();
            CodParte = new DataGridViewTextBoxColumn();
            NomeParte = new DataGridViewTextBoxColumn();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { CodParte, NomeParte });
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
            // CodParte
            CodParte.DataPropertyName = "CodParte";
            CodParte.HeaderText = "Cod.";
            CodParte.Name = "CodParte";
            CodParte.ReadOnly = true;
            CodParte.Width = 60;
            // NomeParte
            NomeParte.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NomeParte.DataPropertyName = "NomeParte";
            NomeParte.HeaderText = "Nome";
            NomeParte.Name = "NomeParte";
            NomeParte.ReadOnly = true;
            // BuscaAdvogado
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(panel1);
            this.Controls.Add(panel2);
            this.Name = "BuscaEntidade";
            this.Size = new Size(676, 329);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
