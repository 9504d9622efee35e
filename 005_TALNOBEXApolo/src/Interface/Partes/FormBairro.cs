/*
 * Edits the bairros of one city. Abrir fills the UF and the city from ApoloApp.Parametros, lists
 * that city's bairros and shows the form modally. Picking a grid row loads the bairro's name and
 * complement, and reads its zone values straight from SQLMandadosDataContext. Salvar and Excluir
 * go through BizParte and then list the bairros again. IdBairro is the shared state, and it is 0
 * while the fields describe a bairro not yet saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.Partes
{
    /// <summary>
    /// Cadastro de bairros de uma cidade, com a região (zona territorial) e os valores de
    /// diligência: busca por nome, inclui, altera e exclui.
    /// </summary>
    public class FormBairro : Form
    {
        private TextBox txtUf, txtFiltro, txtNome, txtComplemento;
        private ComboBox cboCidade;
        private NumericUpDown numDistancia, numRegiao, numValorNormal, numValorEspecial;
        private DataGridView gridBairros;
        private Button btnBuscar, btnNovo, btnSalvar, btnExcluir, btnFechar;
        /// <summary>
        /// Id of the bairro shown in the edit fields; grid selection and a save set it, and Novo
        /// and a delete put it back to 0.
        /// </summary>
        private int IdBairro;

        public FormBairro()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao)
        {
            var parametros = ApoloApp.Parametros;
            txtUf.Text = parametros == null ? "" : parametros.Uf;
            CarregarCidades();
            if (parametros != null)
                cboCidade.SelectedIndex = cboCidade.FindStringExact(parametros.Cidade);
            Buscar();
            ShowDialog();
        }

        private void CarregarCidades()
        {
            cboCidade.DataSource = BizPadroes.GetCidade(txtUf.Text).OrderBy(c => c.CidadeNome).ToList();
            cboCidade.ValueMember = "IdCidade";
            cboCidade.DisplayMember = "CidadeNome";
        }

        private int IdCidade
        {
            // No selection, or a value that is not an int, gives 0, which Salvar rejects.
            get { return cboCidade.SelectedValue as int? ?? 0; }
        }

        private void Buscar()
        {
            // Rows with a DataExclusao are left out, and the anonymous columns are the cell names
            // the selection handler reads.
            gridBairros.DataSource = BizPadroes.GetBairroByIDCidadeNome(IdCidade, txtFiltro.Text)
                .Where(b => b.DataExclusao == null)
                .Select(b => new { b.IDBairro, b.BairroNome, b.Complemento }).ToList();
        }

        private void gridBairros_SelectionChanged(object sender, EventArgs e)
        {
            if (gridBairros.SelectedRows.Count == 0) return;
            IdBairro = (int)gridBairros.SelectedRows[0].Cells["IDBairro"].Value;
            txtNome.Text = Convert.ToString(gridBairros.SelectedRows[0].Cells["BairroNome"].Value);
            txtComplemento.Text = Convert.ToString(gridBairros.SelectedRows[0].Cells["Complemento"].Value);
            using (var dc = new SQLMandadosDataContext(ApoloApp.GetConnection()))
            {
                var zona = dc.ZonaTerritorialBairros.FirstOrDefault(z => z.IDBairro == IdBairro);
                // A bairro without a zone row shows 0 in all three fields; a stored value above a
                // control's Maximum (1000 for region, 100000 for the values) makes the assignment
                // throw.
                numRegiao.Value = zona == null ? 0 : zona.IDZona;
                numValorNormal.Value = zona == null ? 0 : zona.ValorDiligenciaHorarioNormal.GetValueOrDefault();
                numValorEspecial.Value = zona == null ? 0 : zona.ValorDiligenciaHorarioEspecial.GetValueOrDefault();
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            IdBairro = 0;
            txtNome.Clear();
            txtComplemento.Clear();
            // Chained assignment runs right to left, so all four controls end at 0.
            numDistancia.Value = numRegiao.Value = numValorNormal.Value = numValorEspecial.Value = 0;
            txtNome.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (IdCidade == 0 || string.IsNullOrEmpty(txtNome.Text))
            {
                MessageBox.Show("Informe a cidade e o nome do bairro!");
                return;
            }
            // The returned id is kept, so saving again passes it back instead of 0.
            IdBairro = BizParte.InsertOrUpdateBairro(IdCidade, IdBairro, txtNome.Text, txtComplemento.Text, (int)numDistancia.Value, (int)numRegiao.Value,
                numValorNormal.Value, numValorEspecial.Value);
            Buscar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (IdBairro == 0 || MessageBox.Show("Excluir o bairro " + txtNome.Text + "?", "Bairro", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            BizParte.ExcluirBairro(IdBairro);
            // Clears the fields and IdBairro, so nothing still points at the deleted bairro.
            btnNovo_Click(null, EventArgs.Empty);
            Buscar();
        }

        private void InitializeComponent()
        {
            txtUf = new TextBox { Location = new Point(40, 10), Width = 35, MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
            txtUf.Leave += (o, e) => { if (txtUf.Modified) CarregarCidades(); txtUf.Modified = false; };
            cboCidade = new ComboBox { Location = new Point(140, 10), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            cboCidade.SelectionChangeCommitted += (o, e) => Buscar();
            txtFiltro = new TextBox { Location = new Point(450, 10), Width = 180 };
            btnBuscar = new Button { Text = "Buscar", Location = new Point(640, 8), Name = "btnBuscar" };
            gridBairros = new DataGridView
            {
                Location = new Point(12, 40), Size = new Size(700, 250), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            gridBairros.SelectionChanged += new EventHandler(gridBairros_SelectionChanged);
            txtNome = new TextBox { Location = new Point(100, 300), Width = 290 };
            txtComplemento = new TextBox { Location = new Point(480, 300), Width = 230 };
            numDistancia = new NumericUpDown { Location = new Point(100, 328), Width = 80, Maximum = 100000 };
            numRegiao = new NumericUpDown { Location = new Point(250, 328), Width = 60, Maximum = 1000 };
            numValorNormal = new NumericUpDown { Location = new Point(420, 328), Width = 90, Maximum = 100000, DecimalPlaces = 2 };
            numValorEspecial = new NumericUpDown { Location = new Point(620, 328), Width = 90, Maximum = 100000, DecimalPlaces = 2 };
            btnNovo = new Button { Text = "Novo", Location = new Point(394, 365), Name = "btnNovo" };
            btnSalvar = new Button { Text = "Salvar", Location = new Point(475, 365), Name = "btnSalvar" };
            btnExcluir = new Button { Text = "Excluir", Location = new Point(556, 365), Name = "btnExcluir" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(637, 365), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnBuscar.Click += (o, e) => Buscar();
            btnNovo.Click += new EventHandler(btnNovo_Click);
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            btnExcluir.Click += new EventHandler(btnExcluir_Click);
            Controls.AddRange(new Control[] {
                new Label { Text = "UF:", AutoSize = true, Location = new Point(12, 13) }, txtUf,
                new Label { Text = "Cidade:", AutoSize = true, Location = new Point(90, 13) }, cboCidade,
                new Label { Text = "Bairro:", AutoSize = true, Location = new Point(405, 13) }, txtFiltro, btnBuscar, gridBairros,
                new Label { Text = "Nome:", AutoSize = true, Location = new Point(12, 303) }, txtNome,
                new Label { Text = "Complemento:", AutoSize = true, Location = new Point(400, 303) }, txtComplemento,
                new Label { Text = "Distância:", AutoSize = true, Location = new Point(12, 331) }, numDistancia,
                new Label { Text = "Região:", AutoSize = true, Location = new Point(200, 331) }, numRegiao,
                new Label { Text = "Valor normal:", AutoSize = true, Location = new Point(330, 331) }, numValorNormal,
                new Label { Text = "Valor especial:", AutoSize = true, Location = new Point(525, 331) }, numValorEspecial,
                btnNovo, btnSalvar, btnExcluir, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(724, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Bairros";
            Name = "FormBairro";
        }
    }
}
