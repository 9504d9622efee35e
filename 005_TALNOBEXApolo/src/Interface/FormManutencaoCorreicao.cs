/*
 * Abrir stores the connection, lotação and user, lists the lotação's correições and shows the
 * dialog modally. Selecting a grid row loads that correição into the editor and remembers its
 * number. Novo resets the number to zero and clears the fields. Salvar writes the editor through
 * BizCorreicao.GravarCorreicao and keeps the returned number, so the next save edits that same
 * record.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Manutenção das correições da lotação: lista as correições, cadastra uma nova (portaria e
    /// período) e altera a selecionada.
    /// </summary>
    public class FormManutencaoCorreicao : Form
    {
        private DataGridView gridCorreicoes;
        private TextBox txtPortaria;
        private DateTimePicker dtInicio, dtFim;
        private Button btnNovo, btnSalvar, btnFechar;

        private string Conexao { get; set; }
        private string Lotacao { get; set; }
        private int Usuario { get; set; }
        /// <summary>
        /// Zero while a new correição is being entered; otherwise it is the correição shown in the
        /// editor.
        /// </summary>
        private int NumeroCorreicao { get; set; }

        public FormManutencaoCorreicao()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao, int usuario)
        {
            Conexao = conexao;
            Lotacao = lotacao;
            Usuario = usuario;
            Carregar();
            ShowDialog();
        }

        private void Carregar()
        {
            // The projection names the key column "Numero", and the selection handler reads the
            // grid by that name.
            gridCorreicoes.DataSource = BizCorreicao.GetCorreicoes(Lotacao)
                .Select(x => new { Numero = x.Numero_correicao, x.Portaria, Inicio = x.Data_inicio, Fim = x.Data_fim }).ToList();
        }

        private void gridCorreicoes_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected and only the first selected row
            // is read.
            if (gridCorreicoes.SelectedRows.Count == 0) return;
            var correicao = BizCorreicao.GetCorreicao((int)gridCorreicoes.SelectedRows[0].Cells["Numero"].Value);
            if (correicao == null) return;
            NumeroCorreicao = correicao.Numero_correicao;
            txtPortaria.Text = correicao.Portaria;
            // A missing start date is shown as today. The end picker's check box shows whether an
            // end date exists.
            dtInicio.Value = correicao.Data_inicio ?? DateTime.Today;
            dtFim.Checked = correicao.Data_fim != null;
            if (correicao.Data_fim != null) dtFim.Value = correicao.Data_fim.Value;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Only the editor is reset; the grid selection stays, and it reloads the editor only
            // when the selection changes.
            NumeroCorreicao = 0;
            txtPortaria.Clear();
            dtInicio.Value = DateTime.Today;
            dtFim.Checked = false;
            txtPortaria.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPortaria.Text))
            {
                MessageBox.Show("Informe a portaria!");
                return;
            }
            // Numero_correicao 0 creates a new inspection; otherwise the selected one is edited.
            var correicao = new Correicao
            {
                Numero_correicao = NumeroCorreicao,
                Portaria = txtPortaria.Text,
                Data_inicio = dtInicio.Value.Date,
                Data_fim = dtFim.Checked ? dtFim.Value.Date : (DateTime?)null,
                Cod_lotacao = Lotacao,
                TipoCorreicao = (short)TipoCorreicao.Global
            };
            // The save passes the correição's current users, with matricula converted to int, and
            // stores the returned number so that later saves update this record.
            NumeroCorreicao = BizCorreicao.GravarCorreicao(correicao, BizCorreicao.GetUsuariosCorreicao(NumeroCorreicao)
                .Select(x => new Core.Data.Usuario { Matricula = Convert.ToInt32(x.matricula), Nome_usuario = x.nome_usuario }).ToList());
            MessageBox.Show("Correição gravada: " + NumeroCorreicao);
            Carregar();
        }

        private void InitializeComponent()
        {
            gridCorreicoes = new DataGridView
            {
                Location = new Point(12, 12), Size = new Size(560, 220), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            gridCorreicoes.SelectionChanged += new EventHandler(gridCorreicoes_SelectionChanged);
            txtPortaria = new TextBox { Location = new Point(90, 245), Width = 300 };
            dtInicio = new DateTimePicker { Location = new Point(90, 273), Width = 110, Format = DateTimePickerFormat.Short };
            dtFim = new DateTimePicker { Location = new Point(280, 273), Width = 110, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            btnNovo = new Button { Text = "Novo", Location = new Point(335, 310), Name = "btnNovo" };
            btnSalvar = new Button { Text = "Salvar", Location = new Point(416, 310), Name = "btnSalvar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(497, 310), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnNovo.Click += new EventHandler(btnNovo_Click);
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            Controls.AddRange(new Control[] {
                gridCorreicoes, new Label { Text = "Portaria:", AutoSize = true, Location = new Point(12, 248) }, txtPortaria,
                new Label { Text = "Início:", AutoSize = true, Location = new Point(12, 276) }, dtInicio,
                new Label { Text = "Fim:", AutoSize = true, Location = new Point(240, 276) }, dtFim, btnNovo, btnSalvar, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(584, 345);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Manutenção de Correição";
            Name = "FormManutencaoCorreicao";
        }
    }
}
