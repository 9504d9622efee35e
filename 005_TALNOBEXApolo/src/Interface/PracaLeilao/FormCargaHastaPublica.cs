/*
 * Moves bens between a vara and the Central de Praça e Leilão by changing their situação. Abrir
 * takes the direction from devolucao, and CarregarBens lists the bens in the starting situação.
 * btnEnviar sends the selected ids to EnviaCargaHastaPublica with the target situação, then lists
 * again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    /// <summary>
    /// Carga dos bens da vara para a Central de Praça e Leilão: lista os bens cadastrados
    /// (situação 1) da lotação e envia os selecionados (situação 2). Com devolucao, lista os bens
    /// na central e os devolve à vara.
    /// </summary>
    public class FormCargaHastaPublica : Form
    {
        private DataGridView gridBens;
        private Button btnEnviar, btnFechar;
        private Label labInstrucao;

        private string Conexao { get; set; }
        private int Usuario { get; set; }
        private string Lotacao { get; set; }
        private bool Devolucao { get; set; }

        public FormCargaHastaPublica()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, int usuario, string lotacao, bool devolucao)
        {
            Conexao = conexao;
            Usuario = usuario;
            Lotacao = lotacao;
            Devolucao = devolucao;
            Text = devolucao ? "Devolução de Bens à Vara" : "Carga de Bens para a Central de Praça e Leilão";
            btnEnviar.Text = devolucao ? "Devolver" : "Enviar";
            CarregarBens();
            ShowDialog();
        }

        private void CarregarBens()
        {
            // The direction decides the list: central bens in situação 2, queried without the
            // lotação, or vara bens in situação 1 for Lotacao.
            gridBens.DataSource = Devolucao ? BizHastaPublica.GetBensNaDiretoria(Conexao, 2) : BizHastaPublica.GetBensNaVara(Conexao, 1, Lotacao);
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Grid rows must be DataRowView items with an int IdHastaPublica column.
            var ids = gridBens.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => (int)((DataRowView)r.DataBoundItem)["IdHastaPublica"]).ToList();
            if (ids.Count == 0)
            {
                MessageBox.Show("Selecione os bens!");
                return;
            }
            // Devolução targets situação 1 and a carga targets 2; the count message appears only
            // when the call returns true.
            if (BizHastaPublica.EnviaCargaHastaPublica(Conexao, Devolucao ? 1 : 2, ids))
                MessageBox.Show(string.Format("{0} bem(ns) {1}.", ids.Count, Devolucao ? "devolvido(s)" : "enviado(s)"));
            // Reloading drops the moved bens from the list, whatever the result.
            CarregarBens();
        }

        private void InitializeComponent()
        {
            labInstrucao = new Label { Text = "Selecione os bens (Ctrl/Shift para vários):", AutoSize = true, Location = new Point(12, 9) };
            gridBens = new DataGridView
            {
                Location = new Point(12, 28), Size = new Size(760, 380), Name = "gridBens", ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            btnEnviar = new Button { Location = new Point(616, 418), Name = "btnEnviar", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 418), Name = "btnFechar", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnEnviar.Click += new EventHandler(btnEnviar_Click);
            Controls.AddRange(new Control[] { labInstrucao, gridBens, btnEnviar, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(784, 452);
            StartPosition = FormStartPosition.CenterParent;
            Name = "FormCargaHastaPublica";
        }
    }
}
