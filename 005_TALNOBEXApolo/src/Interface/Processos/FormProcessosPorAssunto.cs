/*
 * Lists a unit's cases by subject. Abrir stores the connection and unit, then CarregarAssuntos
 * fills the subject list, with counts, under four checkbox filters. Selecting a subject runs
 * Listar, which queries the cases with the same filters and fills the grid and the count label.
 * Changing any checkbox reloads the subject list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.Processos
{
    /// <summary>
    /// Processos da lotação por assunto CNJ: a lista dos assuntos com a quantidade de processos
    /// e, escolhido o assunto (ou todos), os processos com esse assunto.
    /// </summary>
    public class FormProcessosPorAssunto : Form
    {
        private ListBox listAssuntos;
        private CheckBox checkEmAndamento, checkAssuntoPrincipal, checkContarDistBaixa, checkArquivoProvisorio;
        private DataGridView gridProcessos;
        private Label labQuantidade;
        private Button btnFechar;

        private string Conexao { get; set; }
        private string Lotacao { get; set; }

        public FormProcessosPorAssunto()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao)
        {
            Conexao = conexao;
            Lotacao = lotacao;
            CarregarAssuntos();
            ShowDialog();
        }

        private void CarregarAssuntos()
        {
            // Listar casts each item to KeyValuePair<int, string>, and the list shows Value, so
            // GetAssuntos must return pairs of code and caption.
            listAssuntos.DataSource = BizApolo.GetAssuntos(Lotacao, 0, checkEmAndamento.Checked, checkAssuntoPrincipal.Checked,
                checkContarDistBaixa.Checked, checkArquivoProvisorio.Checked).ToList();
        }

        private void Listar(object sender, EventArgs e)
        {
            // Rebinding the list can raise SelectedIndexChanged with no item selected, so that
            // call is ignored.
            if (listAssuntos.SelectedItem == null) return;
            int assunto = ((KeyValuePair<int, string>)listAssuntos.SelectedItem).Key;
            // The same filters as BizApolo.GetAssuntos, so the list matches the counts; assunto 0
            // is "all subjects".
            string sql = @"Select p.Protocolo, p.NumeroUnico, cc.desc_classe as Desc_classe, p.Data_distribuicao, ac.Seq_assunto, ac.Desc_assunto, p.Data_encerramento
                from Assuntos_CNJ_Processo ap
                inner join Processo p on p.Protocolo = ap.Protocolo
                inner join Assuntos_CNJ ac on ap.Seq_assunto = ac.Seq_assunto
                inner join Grupos_de_Processo gp on p.Cod_grupo_processo = gp.Cod_grupo_processo
                left join Tipo_de_processo tp on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
                left join Classes_cnj cc on cc.seq_classe = tp.Seq_classe_cnj
                where p.Cod_lotacao = {0} and ({1} = 0 or ap.Seq_assunto = {1}) "
                + (checkEmAndamento.Checked ? " and p.Data_encerramento is null " : "")
                + (checkAssuntoPrincipal.Checked ? " and ap.Assunto_principal = 1 " : "")
                + (checkContarDistBaixa.Checked ? " and gp.Contar_dist_baixa = 1 " : "")
                + (checkArquivoProvisorio.Checked ? "" : " and p.Cod_ult_tipo_and_ab_bx <> 80 ")
                + " order by ac.Desc_assunto, p.Protocolo";
            using (var db = new SQLMandadosDataContext(ApoloApp.GetConnection()))
            {
                // ExecuteQuery turns {0} and {1} into parameters: the unit (empty when null) and
                // the subject. Example: a subject of 0 makes "{1} = 0" true, so every subject of
                // the unit is listed.
                var processos = db.ExecuteQuery<ListaProcessosPorAssunto>(sql, Lotacao ?? string.Empty, assunto).ToList();
                gridProcessos.DataSource = processos;
                // The count is rows, not distinct cases. With "main subject only" unchecked and
                // all subjects chosen, a case with two subjects appears twice.
                labQuantidade.Text = processos.Count + " processo(s)";
            }
        }

        /// <summary>
        /// "In progress" and "main subject only" start checked, and the other two start unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            listAssuntos = new ListBox { Location = new Point(12, 40), Size = new Size(300, 340), DisplayMember = "Value" };
            listAssuntos.SelectedIndexChanged += new EventHandler(Listar);
            checkEmAndamento = new CheckBox { Text = "Somente em andamento", Location = new Point(12, 12), AutoSize = true, Checked = true };
            checkAssuntoPrincipal = new CheckBox { Text = "Só assunto principal", Location = new Point(180, 12), AutoSize = true, Checked = true };
            checkContarDistBaixa = new CheckBox { Text = "Contar distribuição/baixa", Location = new Point(340, 12), AutoSize = true };
            checkArquivoProvisorio = new CheckBox { Text = "Listar arquivo provisório", Location = new Point(520, 12), AutoSize = true };
            foreach (var check in new[] { checkEmAndamento, checkAssuntoPrincipal, checkContarDistBaixa, checkArquivoProvisorio })
                check.CheckedChanged += (o, e) => CarregarAssuntos();
            gridProcessos = new DataGridView
            {
                Location = new Point(320, 40), Size = new Size(550, 340), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            labQuantidade = new Label { AutoSize = true, Location = new Point(320, 390) };
            btnFechar = new Button { Text = "Fechar", Location = new Point(795, 385), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { listAssuntos, checkEmAndamento, checkAssuntoPrincipal, checkContarDistBaixa, checkArquivoProvisorio, gridProcessos, labQuantidade, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(884, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Processos por Assunto";
            Name = "FormProcessosPorAssunto";
        }
    }
}
