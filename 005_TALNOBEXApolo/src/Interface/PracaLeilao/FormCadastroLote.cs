/*
 * Builds or edits a lot by moving bens between two typed tables. Disponiveis is loaded from the
 * bens to auction, and NoLote is loaded from the lot when codLote is above 0. Both grids are bound
 * to these tables, and moving rows only changes them in memory. Salvar sends NoLote's ids to
 * InserirLote for a new lot, or to AtualizarLote together with BensOriginais for an existing one.
 * Id holds the lot code and is set from the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    /// <summary>
    /// Cadastro e alteração de um lote: tipo, observação e os bens, escolhidos entre os bens a
    /// leiloar. Com codLote 0 cria o lote (Id recebe o código novo); somenteLeitura só mostra.
    /// </summary>
    public class FormCadastroLote : Form
    {
        private ComboBox cboTipoLote;
        private TextBox txtObservacao;
        private DataGridView gridDisponiveis, gridLote;
        private Button btnAdicionar, btnRemover, btnSalvar, btnFechar;

        private string Conexao { get; set; }
        private string Lotacao { get; set; }
        /// <summary>
        /// Ids in the lot when it was opened; AtualizarLote receives them next to the current ids.
        /// </summary>
        private List<int> BensOriginais = new List<int>();
        private DataSetHastaPublica.HastaPublicaFullDataTable Disponiveis, NoLote;

        public int Id { get; private set; }

        public FormCadastroLote()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao, int codLote, bool somenteLeitura = false)
        {
            Conexao = conexao;
            Lotacao = lotacao;
            Id = codLote;

            cboTipoLote.DataSource = BizHastaPublica.getTiposLote();
            cboTipoLote.ValueMember = "IDTipoLote";
            cboTipoLote.DisplayMember = "Descricao";

            // A null result becomes an empty table, so the grid and Mover still have a table to
            // work with.
            Disponiveis = BizHastaPublica.GetBensaLeiloar(conexao) ?? new DataSetHastaPublica.HastaPublicaFullDataTable();
            NoLote = new DataSetHastaPublica.HastaPublicaFullDataTable();
            if (codLote > 0)
            {
                var lote = BizHastaPublica.GetLotesFiltrado(conexao, codLote, null, null, null).FirstOrDefault();
                if (lote != null)
                {
                    txtObservacao.Text = lote.IsNull("observacao") ? "" : lote.observacao;
                    if (!lote.IsNull("IDTipoLote")) cboTipoLote.SelectedValue = lote.IDTipoLote;
                }
                // Merge copies the lot's rows into the empty NoLote, which the grid and Mover then
                // use.
                NoLote.Merge(BizHastaPublica.GetBensNoLote(conexao, codLote));
                BensOriginais = NoLote.Select(x => x.IdHastaPublica).ToList();
                // The lot type can only be chosen on creation, since AtualizarLote takes no type.
                cboTipoLote.Enabled = false;
                Text = somenteLeitura ? "Detalhes do Lote " + codLote : "Alteração do Lote " + codLote;
            }
            gridDisponiveis.DataSource = Disponiveis;
            gridLote.DataSource = NoLote;
            if (somenteLeitura)
            {
                // The bens in the lot stay visible, but nothing can be moved or saved.
                btnAdicionar.Enabled = btnRemover.Enabled = btnSalvar.Enabled = txtObservacao.Enabled = gridDisponiveis.Enabled = false;
            }
            ShowDialog();
        }

        private void Mover(DataGridView origem, DataTable de, DataTable para)
        {
            // Selected rows are copied to a list first, because removing a row from the bound
            // table would change the grid's SelectedRows during the loop.
            foreach (var row in origem.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList())
            {
                // ImportRow copies the row into the target table before the original is removed
                // from the source.
                para.ImportRow(row);
                de.Rows.Remove(row);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            Mover(gridDisponiveis, Disponiveis, NoLote);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            Mover(gridLote, NoLote, Disponiveis);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var bens = NoLote.Select(x => x.IdHastaPublica).ToList();
            if (bens.Count == 0 || cboTipoLote.SelectedValue == null)
            {
                MessageBox.Show("Informe o tipo do lote e ao menos um bem!");
                return;
            }
            // Id 0 means the lot does not exist yet; the code returned by InserirLote is kept in
            // Id for the caller to read.
            if (Id == 0)
                Id = BizHastaPublica.InserirLote(Conexao, (int)cboTipoLote.SelectedValue, bens, txtObservacao.Text);
            else
                BizHastaPublica.AtualizarLote(Conexao, Id, bens, BensOriginais, txtObservacao.Text);
            // OK tells the caller a save happened; Fechar leaves the result at Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private static DataGridView Grade(int x, int y)
        {
            // Both grids allow several selected rows, so one click moves many bens.
            return new DataGridView
            {
                Location = new Point(x, y), Size = new Size(420, 330), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
        }

        private void InitializeComponent()
        {
            cboTipoLote = new ComboBox { Location = new Point(110, 10), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            txtObservacao = new TextBox { Location = new Point(110, 38), Width = 750 };
            gridDisponiveis = Grade(12, 90);
            gridLote = Grade(510, 90);
            btnAdicionar = new Button { Text = ">>", Location = new Point(445, 200), Width = 50 };
            btnRemover = new Button { Text = "<<", Location = new Point(445, 235), Width = 50 };
            btnSalvar = new Button { Text = "Salvar", Location = new Point(755, 430), Name = "btnSalvar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(855, 430), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnAdicionar.Click += new EventHandler(btnAdicionar_Click);
            btnRemover.Click += new EventHandler(btnRemover_Click);
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            Controls.AddRange(new Control[] {
                new Label { Text = "Tipo do lote:", AutoSize = true, Location = new Point(12, 13) },
                new Label { Text = "Observação:", AutoSize = true, Location = new Point(12, 41) },
                new Label { Text = "Bens a leiloar:", AutoSize = true, Location = new Point(12, 72) },
                new Label { Text = "Bens no lote:", AutoSize = true, Location = new Point(510, 72) },
                cboTipoLote, txtObservacao, gridDisponiveis, gridLote, btnAdicionar, btnRemover, btnSalvar, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(944, 465);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cadastro de Lote";
            Name = "FormCadastroLote";
        }
    }
}
