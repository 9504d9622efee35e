/*
 * Shows, for a chosen active CNJ meta, the lotação's processes linked to it, with total, pending
 * and closed counts. Abrir fills the meta combo once, then wires both the combo and the
 * pending-only checkbox to Listar. Listar re-queries on every change. The checkbox starts checked,
 * so the first view shows pending processes only.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.MetaCNJ
{
    /// <summary>
    /// Visualizador das metas do CNJ: escolhida uma meta ativa, mostra os processos da lotação
    /// incluídos nela, pendentes ou baixados, com os totais.
    /// </summary>
    public class FormVisualizadorDeMetas : Form
    {
        private ComboBox cboMeta;
        private CheckBox checkSomentePendentes;
        private DataGridView gridProcessos;
        private Label labTotais;
        private Button btnFechar;

        private string Conexao { get; set; }
        private string Lotacao { get; set; }
        private int Usuario { get; set; }

        public FormVisualizadorDeMetas()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao, int usuario)
        {
            Conexao = conexao;
            Lotacao = lotacao;
            Usuario = usuario;
            using (var dc = new SQLMandadosDataContext(conexao))
            {
                // The first ToList brings the metas into memory so the display name, with the
                // year, is concatenated there. Ordering is newest year first, then by sigla.
                cboMeta.DataSource = dc.MetaCnjs.Where(m => m.ativo).OrderByDescending(m => m.AnoMeta).ThenBy(m => m.SiglaMeta).ToList()
                    .Select(m => new { m.IDMetaCnj, Nome = m.SiglaMeta + " - " + m.NomeMeta + " (" + m.AnoMeta + ")" }).ToList();
            }
            cboMeta.ValueMember = "IDMetaCnj";
            cboMeta.DisplayMember = "Nome";
            // Handlers are attached after binding, and one explicit Listar call below does the
            // initial load.
            cboMeta.SelectedIndexChanged += new EventHandler(Listar);
            checkSomentePendentes.CheckedChanged += new EventHandler(Listar);
            Listar(null, EventArgs.Empty);
            ShowDialog();
        }

        private void Listar(object sender, EventArgs e)
        {
            // Null when nothing is selected or the combo holds no metas, and then Listar leaves
            // the grid as it is.
            var meta = cboMeta.SelectedValue as int?;
            if (meta == null) return;
            string lotacao = Lotacao;
            int idMeta = meta.Value;
            using (var dc = new SQLMandadosDataContext(Conexao))
            {
                // A process counts only when the meta row's comarca matches the process's comarca
                // and the process belongs to the lotação.
                var processos = (from mp in dc.MetaCnjProcessos
                                 join p in dc.Processos on mp.Protocolo equals p.Protocolo
                                 where mp.IDMetaCnj == idMeta && mp.Cod_Comarca == p.Cod_comarca && p.Cod_lotacao == lotacao
                                 orderby mp.DataBaixa, p.Protocolo
                                 select new { p.Protocolo, p.NumeroUnico, p.Data_Distribuicao, mp.DataInclusao, mp.DataBaixa }).ToList();
                int pendentes = processos.Count(x => x.DataBaixa == null);
                // Totals come from the full list, before the pending-only filter. For example, 10
                // rows with 3 DataBaixa values give Total 10, Pendentes 7, Baixados 3, even while
                // the grid shows only the 7.
                labTotais.Text = string.Format("Total: {0}   Pendentes: {1}   Baixados: {2}", processos.Count, pendentes, processos.Count - pendentes);
                gridProcessos.DataSource = checkSomentePendentes.Checked ? processos.Where(x => x.DataBaixa == null).ToList() : processos;
            }
        }

        private void InitializeComponent()
        {
            cboMeta = new ComboBox { Location = new Point(60, 10), Width = 500, DropDownStyle = ComboBoxStyle.DropDownList };
            checkSomentePendentes = new CheckBox { Text = "Somente pendentes", Location = new Point(580, 12), AutoSize = true, Checked = true };
            gridProcessos = new DataGridView
            {
                Location = new Point(12, 40), Size = new Size(760, 360), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            labTotais = new Label { AutoSize = true, Location = new Point(12, 414) };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 410), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Meta:", AutoSize = true, Location = new Point(12, 13) }, cboMeta, checkSomentePendentes, gridProcessos, labTotais, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(784, 445);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Metas CNJ";
            Name = "FormVisualizadorDeMetas";
        }
    }
}
