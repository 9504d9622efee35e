/*
 * Searches criminal records by name and prints a certificate. btnConsultar queries BizParte either
 * by comarca, with a trailing % on the name, or statewide. It binds the list to the grid and keeps
 * it in Resultado. btnImprimir regroups that same list into comarca, parte and processo levels for
 * RepAntecedentes, so printing needs a query first and always reflects the last one run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Entidades;

namespace TALNOBEX.Apolo.Interface.Partes
{
    /// <summary>
    /// Consulta de antecedentes criminais pelo nome da parte, na comarca ou na base estadual, e a
    /// certidão (RepAntecedentes) com os processos agrupados por comarca e parte.
    /// </summary>
    public class FormConsultaAntecedentes : Form
    {
        private TextBox txtNome;
        private RadioButton radioComarca, radioEstado;
        private DataGridView gridProcessos;
        private Button btnConsultar, btnImprimir, btnFechar;

        private int Usuario { get; set; }
        /// <summary>
        /// Last query result; it is null until the first search and is replaced by each search.
        /// </summary>
        private System.Collections.Generic.List<GetAntecedentesCriminaisResult> Resultado;

        public FormConsultaAntecedentes()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, int usuario)
        {
            Usuario = usuario;
            ShowDialog();
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // The trimmed length is what counts, so "  ab " is refused and "abc" passes.
            if (txtNome.Text.Trim().Length < 3)
            {
                MessageBox.Show("Informe ao menos três letras do nome!");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Only the comarca query gets the trailing %; the statewide one gets the bare
                // trimmed name.
                Resultado = radioComarca.Checked ? BizParte.GetProcessosAntecedentesComarca(txtNome.Text.Trim() + "%")
                                                 : BizParte.GetProcessosAntecedentesOrfeu(txtNome.Text.Trim(), 1);
                gridProcessos.DataSource = Resultado;
                // An empty result still replaces the grid and Resultado, so printing afterwards
                // gives a report with no comarcas.
                if (Resultado.Count == 0) MessageBox.Show("Nada consta.");
            }
            finally
            {
                // This runs in finally so the wait cursor is dropped even when a query throws.
                Cursor.Current = Cursors.Default;
            }
        }

        private static string Data(DateTime? data)
        {
            // Null becomes an empty string so report fields never hold null; other values print as
            // day/month/year with two-digit day and month.
            return data == null ? "" : data.Value.ToString("dd/MM/yyyy");
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Nothing to print before the first search.
            if (Resultado == null) return;
            // Comarca > Parte > Processo, the member names the report's nested business objects read.
            var comarcas = Resultado.GroupBy(x => new { x.Cod_comarca, x.Comarca }).Select(c => new
            {
                CodComarca = c.Key.Cod_comarca.ToString(),
                Comarca = c.Key.Comarca,
                Parte = c.GroupBy(x => x.Cod_parte).Select(p => new
                {
                    CodParte = p.Key.ToString(),
                    Nome = p.First().Nome_parte,
                    Filiacao = p.First().Filiacao,
                    Nascimento = Data(p.First().Data_nascimento),
                    Cpf_cgc = p.First().Cpf_cgc,
                    Rg_ie = p.First().Rg_ie,
                    Processo = p.Select(x => new
                    {
                        Assunto = x.desc_assunto, Classe = x.desc_classe, Codigo = x.Protocolo.ToString(), Descricao = x.Descricao_processo,
                        Distribuicao = Data(x.Data_protocolo), Encerramento = Data(x.Data_encerramento), x.NumeroUnico, ReuPreso = x.Prisao,
                        TipoParte = x.Tipo_parte, CodComarca = x.Cod_comarca.ToString(), MandadoAberto = x.CodigoMandado == null ? "" : x.CodigoMandado.ToString(),
                        x.MotivoBaixa, ObsCertidao = x.Obs_certidao, NomePresidio = "", Data_prisao = Data(x.Data_prisao), Data_baixa = Data(x.data_baixa),
                        MotivoPrisao = x.Motivo_prisao, x.Lotacao
                    }).ToList()
                }).ToList()
            }).ToList();
            IDocumentoRelatorio relatorio = DocumentoRelatorio.CreateRelatorio<Reports.RepAntecedentes>();
            // Rows with the same Cod_comarca and Comarca form one comarca, and rows in it sharing
            // Cod_parte form one parte whose personal data comes from its first row; three rows,
            // two for parte 7 in one comarca and one in another, give two comarcas, the first
            // holding parte 7 with two processos.
            relatorio.BusinessObjects.Add("Comarca", comarcas);
            // Reads the radio button as it is at print time, not as it was when the search ran.
            relatorio.Variaveis.Add("TipoConsulta", radioComarca.Checked ? "Comarca" : "Estado");
            relatorio.Variaveis.Add("Matricula", ApoloApp.Matricula.ToString());
            relatorio.Preparar();
            relatorio.Gerar();
        }

        private void InitializeComponent()
        {
            txtNome = new TextBox { Location = new Point(60, 10), Width = 350 };
            radioComarca = new RadioButton { Text = "Comarca", Location = new Point(420, 11), AutoSize = true, Checked = true };
            radioEstado = new RadioButton { Text = "Estado", Location = new Point(500, 11), AutoSize = true };
            btnConsultar = new Button { Text = "Consultar", Location = new Point(580, 8), Name = "btnConsultar" };
            gridProcessos = new DataGridView
            {
                Location = new Point(12, 40), Size = new Size(860, 360), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            btnImprimir = new Button { Text = "Imprimir", Location = new Point(716, 410), Name = "btnImprimir" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(797, 410), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnConsultar.Click += new EventHandler(btnConsultar_Click);
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            Controls.AddRange(new Control[] { new Label { Text = "Nome:", AutoSize = true, Location = new Point(12, 13) }, txtNome, radioComarca, radioEstado,
                btnConsultar, gridProcessos, btnImprimir, btnFechar });
            AcceptButton = btnConsultar;
            CancelButton = btnFechar;
            ClientSize = new Size(884, 445);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consulta de Antecedentes Criminais";
            Name = "FormConsultaAntecedentes";
        }
    }
}
